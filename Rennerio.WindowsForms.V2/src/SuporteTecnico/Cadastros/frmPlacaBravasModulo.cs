/*
 * Edits the modules of one Brava board for one client in a form built in code: the list fills the
 * window, the editors sit above it and the buttons below. Picking a list row hands that DTO to the
 * Modulo setter, which fills the editors and switches to update mode when CodigoModulo is above
 * zero. Save and delete read Modulo first, call the presenter with no arguments, then write a
 * success or failure audit record under the screen name from Tela.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// The modules of a Brava board (ADICIONAR MÓDULOS of the board's registration): a module is
    /// a description and a type on the board; a row picked in the list is edited or deleted.
    /// Written from its caller, (cliente, placa) and ShowDialog, and its presenter
    /// PlacaBravasModuloNegocios.
    /// </summary>
    public class frmPlacaBravasModulo : AuditoriaForm, IPlacaBravasModuloView
    {
        private readonly PlacaBravasModuloNegocios _negocios;
        /// <summary>
        /// The module being edited. Null means a new module, and the getter then creates a fresh
        /// DTO; the setter stores null as it is.
        /// </summary>
        private PRO_PlacaBravasModuloDTO _modulo;
        private readonly TextEdit txtDescricao = new TextEdit { Dock = DockStyle.Top };
        private readonly TextEdit txtTipoModulo = new TextEdit { Dock = DockStyle.Top };
        private readonly ListBox lstModulos = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Descricao" };
        private readonly SimpleButton btnSalvar = new SimpleButton { Text = "SALVAR", Dock = DockStyle.Left, Width = 120 };
        private readonly SimpleButton btnExcluir = new SimpleButton { Text = "EXCLUIR", Dock = DockStyle.Right, Width = 120, Enabled = false };

        public int CodigoPlaca { get; set; }
        /// <summary>
        /// ClearSelected runs after the new data source is set, so the list ends with no row
        /// highlighted. The selection handler ignores a change that leaves no item selected.
        /// </summary>
        public List<PRO_PlacaBravasModuloDTO> ListaModulos { set { lstModulos.DataSource = value; lstModulos.ClearSelected(); } }

        public PRO_PlacaBravasModuloDTO Modulo
        {
            get
            {
                // Each read copies the client, board and trimmed editor text onto the same
                // _modulo, so a module picked from the list is changed in place in the list's own
                // object.
                if (_modulo == null) _modulo = new PRO_PlacaBravasModuloDTO();
                _modulo.CodigoCliente = CodigoCliente;
                _modulo.CodigoPlaca = CodigoPlaca;
                _modulo.Descricao = txtDescricao.Text.Trim();
                _modulo.TipoModulo = txtTipoModulo.Text.Trim();
                return _modulo;
            }
            set
            {
                _modulo = value;
                txtDescricao.Text = value?.Descricao ?? "";
                txtTipoModulo.Text = value?.TipoModulo ?? "";
                // With a null value, value?.CodigoModulo is null and the lifted comparison null >
                // 0 is false, so the caption is SALVAR and delete stays disabled. A module with
                // code 7 gives ATUALIZAR and enables delete.
                btnSalvar.Text = value?.CodigoModulo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value?.CodigoModulo > 0;
            }
        }

        public frmPlacaBravasModulo(int pCodigoCliente, int pCodigoPlaca)
        {
            CodigoCliente = pCodigoCliente;
            CodigoPlaca = pCodigoPlaca;
            Text = "PLACA BRAVA - MÓDULOS";
            Size = new Size(420, 420);
            StartPosition = FormStartPosition.CenterParent;
            var botoes = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            botoes.Controls.Add(btnSalvar);
            botoes.Controls.Add(btnExcluir);
            Controls.Add(lstModulos);
            Controls.Add(new Label { Text = "TIPO DO MÓDULO", Dock = DockStyle.Top });
            Controls.Add(txtTipoModulo);
            Controls.Add(new Label { Text = "DESCRIÇÃO", Dock = DockStyle.Top });
            Controls.Add(txtDescricao);
            Controls.Add(botoes);
            txtDescricao.BringToFront();
            // lstModulos is brought to the front last so that, docked Fill, it takes only the
            // space the Top and Bottom controls leave.
            lstModulos.BringToFront();
            btnSalvar.Click += btnSalvar_Click;
            btnExcluir.Click += btnExcluir_Click;
            lstModulos.SelectedIndexChanged += (s, e) => { if (lstModulos.SelectedItem is PRO_PlacaBravasModuloDTO m) Modulo = m; };
            _negocios = new PlacaBravasModuloNegocios(this);
            _negocios.RetornaListaModulos();
        }

        private string Tela => string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_PlacaBrava, CodigoCliente);

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtDescricao.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                return;
            }
            // Modulo is read before the presenter call, so the audit receives the object filled
            // from the editors at the moment of the click.
            var modulo = Modulo;
            if (_negocios.SalvarOuAtualizarModulo())
                salvarAuditoriaSalvar(modulo, Tela, true);
            else
                salvarAuditoriaSalvarErro(modulo, Tela, true);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            var modulo = Modulo;
            if (_negocios.ExcluirModulo())
                excluirAuditoriaErroSucesso(modulo, Tela, true);
            else
                excluirAuditoriaErroFalha(modulo, Tela, true);
        }
    }
}
