/*
 * Modal dialog that edits the tracking code of the order passed in, prefilled with its current
 * code. Save trims the text, rejects an empty result, writes it onto that same order object and
 * asks the business layer to store it. The dialog closes with OK only when storing returns true.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Negocios.GerenciamentoCentral.Movimentacoes;
using Rennerio.View.GerenciamentoCentral.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Gerenciador.Movimentacoes
{
    /// <summary>Records the tracking code of a paid web order.</summary>
    public class frmAdicionarCodigoRastreioWeb : Form, IAdicionarCodigoRastreioWebView
    {
        private AdicionarCodigoRastreioWebNegocios _negocios;
        private PTL_PedidoDTO _pedidoDTO;

        public frmAdicionarCodigoRastreioWeb(PTL_PedidoDTO pPedidoDTO)
        {
            InitializeComponent();
            _negocios = new AdicionarCodigoRastreioWebNegocios(this);
            _pedidoDTO = pPedidoDTO;
            // The order object is kept by reference, so edits made on save are visible to the
            // caller.
            txtCodigoRastreio.Text = pPedidoDTO.CodigoRastreio;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Input of only spaces trims to length 0 and is refused before anything is changed.
            if (txtCodigoRastreio.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Informe o código de rastreio.", "Atenção");
                return;
            }
            try
            {
                // The code is written to the order before the save call. A false result or an
                // exception still leaves the new code on the caller's object.
                _pedidoDTO.CodigoRastreio = txtCodigoRastreio.Text.Trim();
                // On false no message appears and the dialog stays open for another try.
                if (_negocios.GravarOuAtualizarPedido(_pedidoDTO))
                {
                    XtraMessageBox.Show("Salvo com sucesso", "Atenção");
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }

        #region COMPONENTES

        private TextEdit txtCodigoRastreio;
        private SimpleButton btnSalvar;

        /// <summary>
        /// AcceptButton makes Enter trigger the same save handler as the button.
        /// </summary>
        private void InitializeComponent()
        {
            var lblCodigoRastreio = new LabelControl { Text = "CÓDIGO DE RASTREIO:", Location = new System.Drawing.Point(12, 15) };
            txtCodigoRastreio = new TextEdit { Location = new System.Drawing.Point(140, 12), Width = 220 };
            btnSalvar = new SimpleButton { Text = "SALVAR", Location = new System.Drawing.Point(140, 45), Width = 120 };
            btnSalvar.Click += btnSalvar_Click;

            Controls.AddRange(new Control[] { lblCodigoRastreio, txtCodigoRastreio, btnSalvar });
            AcceptButton = btnSalvar;
            ClientSize = new System.Drawing.Size(380, 85);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "CÓDIGO DE RASTREIO";
        }

        #endregion
    }
}
