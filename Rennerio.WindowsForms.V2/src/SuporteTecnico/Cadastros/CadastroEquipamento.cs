using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// The layout that the client dashboard's equipment registrations written from their callers
    /// share (bank of batteries, alarm panel, Linear controller, UHF antenna, NUC, Intelbras LPR):
    /// the client's devices of that kind on the left, the picked or new one's fields on the right,
    /// SALVAR / EXCLUIR / LIMPAR; a cancelled client's screen saves and deletes nothing. Each
    /// screen hands its presenter's list, save and delete calls.
    /// </summary>
    public class CadastroEquipamento<T> : AuditoriaForm where T : class, new()
    {
        private T _item;
        private readonly bool _cancelado;
        private readonly string _tela;
        private readonly ListBox lstItens = new ListBox { Dock = DockStyle.Left, Width = 240, DisplayMember = "Descricao" };
        private readonly PropertyGrid pgItem = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };
        protected readonly SimpleButton btnSalvar = new SimpleButton { Text = "SALVAR", Dock = DockStyle.Left, Width = 120 };
        protected readonly SimpleButton btnExcluir = new SimpleButton { Text = "EXCLUIR", Dock = DockStyle.Left, Width = 120, Enabled = false };
        protected readonly SimpleButton btnLimpar = new SimpleButton { Text = "LIMPAR", Dock = DockStyle.Right, Width = 120 };
        protected Func<bool> Salvar, Excluir;

        protected CadastroEquipamento(string pTitulo, bool pCancelado)
        {
            _cancelado = pCancelado;
            _tela = "SUPORTE TÉCNICO - " + pTitulo;
            Text = pTitulo;
            Size = new Size(760, 480);
            StartPosition = FormStartPosition.CenterParent;
            var botoes = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            botoes.Controls.AddRange(new Control[] { btnLimpar, btnExcluir, btnSalvar });
            Controls.Add(pgItem);
            Controls.Add(lstItens);
            Controls.Add(botoes);
            lstItens.SelectedIndexChanged += (s, e) => { if (lstItens.SelectedItem is T t) Item = t; };
            btnSalvar.Click += btnSalvar_Click;
            btnExcluir.Click += btnExcluir_Click;
            btnLimpar.Click += (s, e) => Item = null;
            Item = null;
        }


        /// <summary>The device being edited, with the client's code; null starts a new one.</summary>
        protected T Item
        {
            get
            {
                if (_item == null) _item = new T();
                typeof(T).GetProperty("CodigoCliente")?.SetValue(_item, CodigoCliente);
                return _item;
            }
            set
            {
                _item = value ?? new T();
                pgItem.SelectedObject = _item;
                bool existente = Convert.ToInt32(typeof(T).GetProperty("Codigo")?.GetValue(_item) ?? 0) > 0;
                btnSalvar.Text = existente ? "ATUALIZAR" : "SALVAR";
                btnSalvar.Enabled = !_cancelado;
                btnExcluir.Enabled = existente && !_cancelado;
            }
        }

        /// <summary>The client's devices; binding them picks the first, so the screen goes back to a new device.</summary>
        protected List<T> Lista { set { lstItens.DataSource = value; lstItens.ClearSelected(); Item = null; } }

        /// <summary>The field the list shows of each device (its description unless said otherwise).</summary>
        protected string CampoExibido { set { lstItens.DisplayMember = value; } }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                var item = Item;
                var descricao = typeof(T).GetProperty("Descricao");
                if (descricao != null && string.IsNullOrWhiteSpace(descricao.GetValue(item) as string))
                {
                    XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    return;
                }
                if (Salvar()) salvarAuditoriaSalvar(item, _tela, true);
                else salvarAuditoriaSalvarErro(item, _tela, true);
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, _tela, ex, true);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                var item = Item;
                if (Excluir()) excluirAuditoriaErroSucesso(item, _tela, true);
                else excluirAuditoriaErroFalha(item, _tela, true);
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, _tela, ex, true);
            }
        }
    }
}
