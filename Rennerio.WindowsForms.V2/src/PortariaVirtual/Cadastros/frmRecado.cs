/*
 * Edits one message for a client in a small dialog built in code. The constructor lays out the
 * controls, creates RecadoNegocios with this form as its view, and loads the given message through
 * the Recado setter, which blanks the fields for null. On save, the title must not be blank. The
 * Recado getter then merges the fields into the loaded DTO, or a new one, and passes it to
 * SalvarAtualizarRecado. Success closes the dialog with OK, and failure leaves it open with a
 * message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Cadastros;
using Rennerio.View.Monitoramento.Cadastros;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// Recado do cliente em atendimento: um novo (null) ou o que o operador clicou na lista, que
    /// pode ser finalizado.
    /// </summary>
    public class frmRecado : Form, IRecadoView
    {
        private readonly RecadoNegocios _negocios;
        private readonly int CodigoCliente;
        private PRT_RecadoDTO _recado;
        private readonly TextEdit txtTitulo = new TextEdit();
        private readonly MemoEdit txtDescricao = new MemoEdit();
        private readonly CheckEdit ckFinalizado = new CheckEdit();
        private readonly SimpleButton btnSalvar = new SimpleButton();

        public PRT_RecadoDTO Recado
        {
            get
            {
                // A new DTO is made only when none was loaded. Its dates and opening user are
                // stamped at the first read, not when the form opened, and later reads keep them.
                if (_recado == null) _recado = new PRT_RecadoDTO { CodigoCliente = CodigoCliente, DataCriacao = DateTime.Now, DataRecado = DateTime.Now, UsuarioAbriu = _negocios.UsuarioConectado.NomeUsuario };
                _recado.Titulo = txtTitulo.Text.Trim();
                _recado.Descricao = txtDescricao.Text.Trim();
                // This test runs before Finalizado is overwritten, so the closing user is recorded
                // only when the box turns from unfinished to finished. Unchecking later keeps the
                // earlier name in UsuarioFechou.
                if (ckFinalizado.Checked && !_recado.Finalizado) _recado.UsuarioFechou = _negocios.UsuarioConectado.NomeUsuario;
                _recado.Finalizado = ckFinalizado.Checked;
                return _recado;
            }
            set
            {
                _recado = value;
                txtTitulo.Text = value == null ? "" : value.Titulo;
                txtDescricao.Text = value == null ? "" : value.Descricao;
                ckFinalizado.Checked = value != null && value.Finalizado;
            }
        }

        public frmRecado(int pCodigoCliente, PRT_RecadoDTO pRecado)
        {
            Text = "RECADO";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 300);
            txtTitulo.Location = new Point(12, 12);
            txtTitulo.Size = new Size(456, 22);
            txtDescricao.Location = new Point(12, 44);
            txtDescricao.Size = new Size(456, 190);
            ckFinalizado.Text = "FINALIZADO";
            ckFinalizado.Location = new Point(12, 250);
            btnSalvar.Text = "SALVAR";
            btnSalvar.Location = new Point(308, 244);
            btnSalvar.Size = new Size(160, 34);
            btnSalvar.Click += btnSalvar_Click;
            Controls.AddRange(new Control[] { txtTitulo, txtDescricao, ckFinalizado, btnSalvar });

            CodigoCliente = pCodigoCliente;
            _negocios = new RecadoNegocios(this);
            // This runs after _negocios exists, because the getter reads the connected user from
            // it.
            Recado = pRecado;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtTitulo.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Preencha o título do recado!", "Atenção");
                return;
            }
            // Reading Recado here rebuilds the DTO from the controls, so the saved object is the
            // current screen state.
            if (_negocios.SalvarAtualizarRecado(Recado))
                DialogResult = DialogResult.OK;
            else
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
        }
    }
}
