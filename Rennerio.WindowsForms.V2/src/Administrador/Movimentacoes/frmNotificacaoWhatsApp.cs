/*
 * Lets the user link or unlink a company's WhatsApp notification number. It loads the stored
 * parameter through ParametroNegocios and shows it through the Parametro property. It then either
 * starts an instance and shows its QR code through NotificacaoWhatsAppNegocios, or clears the
 * link. The confirm button's caption doubles as state: the Parametro setter writes DESVINCULAR
 * when WhatsApp is in use, and Load and the click handler branch on that text. possuiInstancia
 * records whether an instance was started for the current name and number, and a one-second timer
 * hides the QR code after totalQrCodeDisplayTime ticks.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Administrador.Movimentacoes;
using Rennerio.Negocios.V2.Processador.Movimentacoes;
using Rennerio.View.V2.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Administrador.Movimentacoes
{
    public partial class frmNotificacaoWhatsApp : Form, IParametroView
    {
        private readonly ParametroNegocios _negocios;
        private readonly NotificacaoWhatsAppNegocios _negociosWhatsApp;
        private ADM_ParametroDTO _parametro;
        /// <summary>
        /// Counted in timer ticks; with the 1000 ms interval set on QrCodeTimer, 30 ticks make the
        /// 30-second expiry shown in lblTempoExibicao.
        /// </summary>
        private const int totalQrCodeDisplayTime = 30;
        private bool shouldClose = false;
        private int qrCodeDisplayTime = 0;

        /// <summary>
        /// True once an instance was started for the name and number now in the text boxes, so the
        /// QR button can fetch the image without starting another instance.
        /// </summary>
        public bool possuiInstancia = false;

        public frmNotificacaoWhatsApp()
        {
            InitializeComponent();
            _negocios = new ParametroNegocios(this);
            _negociosWhatsApp = new NotificacaoWhatsAppNegocios(this);

            // Associa os eventos de mudança nos campos txtNomeEmpresa e txtNumeroWhatsApp
            this.txtNomeEmpresa.TextChanged += CheckButtonEnabled;
            txtNumeroWhatsApp.TextChanged += CheckButtonEnabled;
            // An instance is started for the name and number typed; new text needs its own instance.
            txtNomeEmpresa.TextChanged += (s, a) => possuiInstancia = false;
            txtNumeroWhatsApp.TextChanged += (s, a) => possuiInstancia = false;
            ckHabilitarWhatsapp.CheckedChanged += ckHabilitarWhatsapp_CheckedChanged;
        }

        /// <summary>
        /// Obtém ou define os parâmetros de configuração.
        /// </summary>
        public ADM_ParametroDTO Parametro
        {
            // Starts from the parameter returned by RetornaParametro on each read and overlays the
            // edited fields, so other stored settings keep their saved values; KeyWhatsApp is the
            // plain concatenation, so name "ABC" and number "123" give "ABC123".
            get
            {
                _parametro = _negocios.RetornaParametro();
                _parametro.NomeEmpresaWhatsApp = this.txtNomeEmpresa.Text;
                _parametro.NumeroWhatsApp = this.txtNumeroWhatsApp.Text;
                _parametro.UtilizaWhatsApp = this.ckHabilitarWhatsapp.Checked;
                _parametro.KeyWhatsApp = this.txtNomeEmpresa.Text + this.txtNumeroWhatsApp.Text;
                return _parametro;
            }
            set
            {
                _parametro = value;
                txtNomeEmpresa.Text = value.NomeEmpresaWhatsApp;
                txtNumeroWhatsApp.Text = value.NumeroWhatsApp;
                ckHabilitarWhatsapp.Checked = value.UtilizaWhatsApp;
                // This caption is the state flag read by Load and btnConfirmarVinculo_Click, so
                // the string literals there must match it exactly.
                btnConfirmarVinculo.Text = _parametro.UtilizaWhatsApp ? "DESVINCULAR" : "CONFIRMAR VINCULO";
            }
        }

        public PRT_ImagemDTO Imagem { get; set; }

        private void frmNotificacaoWhatsApp_Load(object sender, EventArgs e)
        {
            var parametro = _negocios.RetornaParametro();

            if (parametro != null)
            {
                // When WhatsApp is in use, possuiInstancia becomes false only if the stored name
                // and number equal the current text box contents.
                if (parametro.UtilizaWhatsApp)
                {
                    if (parametro.NomeEmpresaWhatsApp.Equals(txtNomeEmpresa.Text) && parametro.NumeroWhatsApp.Equals(txtNumeroWhatsApp.Text))
                        possuiInstancia = false;
                    else
                        possuiInstancia = true;
                }
                else
                {
                    possuiInstancia = false;
                }


                this.Parametro = parametro;

                // Linked state: everything is locked except the confirm button, which now acts as
                // unlink and is shown in dark red with a cancel icon.
                if (btnConfirmarVinculo.Text == "DESVINCULAR")
                {
                    this.txtNomeEmpresa.Enabled = false;
                    this.txtNumeroWhatsApp.Enabled = false;
                    this.btnCarregarQrCode.Enabled = false;
                    this.ckHabilitarWhatsapp.Enabled = false;
                    btnConfirmarVinculo.Enabled = true;
                    btnConfirmarVinculo.BackColor = Color.DarkRed;
                    btnConfirmarVinculo.Image = Properties.Resources.cancel_16x16;
                    return;
                }
                // Unlinked state: the fields and both buttons start disabled, while the checkbox
                // stays enabled, and its handler re-enables the fields when it is checked.
                this.txtNomeEmpresa.Enabled = false;
                this.txtNumeroWhatsApp.Enabled = false;
                this.btnCarregarQrCode.Enabled = false;
                btnConfirmarVinculo.Enabled = false;
                
            }
        }


        private void frmNotificacaoWhatsApp_Shown(object sender, EventArgs e)
        {
            if (shouldClose)
            {
                Close();
            }
        }

        /// <summary>
        /// Enables QR loading only when both text boxes are non-empty; whitespace counts as text,
        /// since only null or empty is rejected.
        /// </summary>
        private void CheckButtonEnabled(object sender, EventArgs e)
        {
            // Verifica se os campos txtNomeEmpresa e txtNumeroWhatsApp têm texto
            bool isTextNomeEmpresaFilled = !string.IsNullOrEmpty(this.txtNomeEmpresa.Text);
            bool isTextNumeroWhatsAppFilled = !string.IsNullOrEmpty(this.txtNumeroWhatsApp.Text);

            // Habilita o botão se ambos os campos tiverem texto
            btnCarregarQrCode.Enabled = isTextNomeEmpresaFilled && isTextNumeroWhatsAppFilled;
        }

        /// <summary>
        /// Checking unlocks the fields and lets CheckButtonEnabled decide the QR button, while the
        /// confirm button stays as it was until a QR code loads.
        /// </summary>
        private void ckHabilitarWhatsapp_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.ckHabilitarWhatsapp.Checked)
            {
                this.txtNomeEmpresa.Enabled = false;
                this.txtNumeroWhatsApp.Enabled = false;
                this.btnCarregarQrCode.Enabled = false;
                this.btnConfirmarVinculo.Enabled = false;
            }
            else
            {
                this.txtNomeEmpresa.Enabled = true;
                this.txtNumeroWhatsApp.Enabled = true;
                this.CheckButtonEnabled(this, EventArgs.Empty);
            }
        }

        private void btnConfirmarVinculo_Click(object sender, EventArgs e)
        {
            // Link branch: the form closes only when the save reports success; otherwise it stays
            // open with no message from this method.
            if (btnConfirmarVinculo.Text == "CONFIRMAR VINCULO")
            {
                if (_negocios.SalvarOuAtualiarParametroWhatsApp())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
                    Close();
                }
            }
            else
            {
                // Unlink branch: assigning the cleared parameter empties the controls and resets
                // the caption to the link text, so the Parametro getter, which is built from those
                // controls, now yields empty values with WhatsApp off.
                var parametro = _negocios.RetornaParametro();
                parametro.NumeroWhatsApp = "";
                parametro.NomeEmpresaWhatsApp = "";
                parametro.UtilizaWhatsApp = false;
                parametro.KeyWhatsApp = "";
                Parametro = parametro;
                if (_negocios.SalvarOuAtualiarParametroWhatsApp())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
                    Close();
                }
            }
        }

        /// <summary>
        /// With no instance yet, this starts one for the typed name and number and waits two
        /// seconds on the UI thread before asking for the image. A returned image restarts the
        /// countdown from 0 and enables confirmation, while a null image hides the picture box.
        /// </summary>
        private void btnCarregarQrCode_Click(object sender, EventArgs e)
        {
            if (possuiInstancia)
            {
                pbQrCode.Visible = true;
                var image = _negociosWhatsApp.ExibirImagemBase64(txtNomeEmpresa.Text, txtNumeroWhatsApp.Text);
                if (image != null)
                {
                    lblTempoExibicao.Visible = true;
                    pbQrCode.Image = image;
                    QrCodeTimer.Start();
                    qrCodeDisplayTime = 0;
                    btnConfirmarVinculo.Enabled = true;
                }
                else
                    pbQrCode.Visible = false;
            }
            else
            {
                // A failed start leaves possuiInstancia false, so the next click tries to start an
                // instance again.
                if (_negociosWhatsApp.IniciarInstancia(txtNomeEmpresa.Text, txtNumeroWhatsApp.Text))
                {
                    possuiInstancia = true;
                    System.Threading.Thread.Sleep(2000);
                    var image = _negociosWhatsApp.ExibirImagemBase64(txtNomeEmpresa.Text, txtNumeroWhatsApp.Text);
                    if (image != null)
                    {
                        lblTempoExibicao.Visible = true;
                        pbQrCode.Image = image;
                        pbQrCode.Visible = true;
                        QrCodeTimer.Start();
                        qrCodeDisplayTime = 0;
                        btnConfirmarVinculo.Enabled = true;
                    }
                    else
                        pbQrCode.Visible = false;
                }
                else
                {

                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao inicializar a instância.", "Atenção");
                    return;
                }
            }
        }

        /// <summary>
        /// After the first tick the label reads 29 seconds; on the thirtieth tick the counter
        /// reaches 30, the timer stops and the image is hidden, so another click is needed for a
        /// new code.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Incrementa o contador de tempo
            qrCodeDisplayTime++;

            // Atualiza o rótulo com o tempo restante
            this.lblTempoExibicao.Text = $"QR Code expira em: {totalQrCodeDisplayTime - qrCodeDisplayTime} segundos";

            // Verifica se o tempo de exibição atingiu o limite
            if (qrCodeDisplayTime >= totalQrCodeDisplayTime)
            {
                QrCodeTimer.Stop(); // Para o timer
                this.lblTempoExibicao.Text = "QR Code expirado. Carregue outro.";
                pbQrCode.Visible = false;
            }
        }

        private void frmNotificacaoWhatsApp_Shown_1(object sender, EventArgs e)
        {

        }
    }
}
