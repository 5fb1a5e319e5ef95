/*
 * Edits one system parameter record, covering the server address, telephony, Zabbix, email and app
 * integration settings, spread over four tabs. The Parametro property connects the form and the
 * data: its setter pushes a DTO into the controls and loads the logo through ParametroNegocios,
 * and its getter copies the controls back into the same cached DTO. ParametroNegocios is created
 * with the form as its IParametroView and supplies the initial record. The Save button hands the
 * work to it. The logo travels as a base64 string in the picture box's Tag, which the loading
 * button, the Imagem property and the Parametro getter all share.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.V2.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.WindowsForms.V2.Properties;
using DevExpress.XtraEditors;
using System;
using System.Net;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using Rennerio.View.V2.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    /// <summary>
    /// Formulário de cadastro de parâmetros
    /// </summary>
    public partial class frmParametro : Form, IParametroView
    {

        /// <summary>
        /// Created in the constructor with this form as its view. It must exist before Parametro is
        /// first assigned, because the setter calls it to fetch the logo.
        /// </summary>
        private ParametroNegocios _negocios;

        /// <summary>
        /// Parâmetro gerenciado pela tela
        /// </summary>
        public ADM_ParametroDTO Parametro
        {
            #region GET / SET

            // Every read copies every control into the same cached DTO and returns that instance,
            // so the object is never null and always reflects the current screen. The PABX, Zabbix
            // and company-name values are trimmed, while the other text fields are stored as
            // typed.
            get
            {
                if (_parametro == null)
                    _parametro = new ADM_ParametroDTO();

                _parametro.HostServidor = scbxIP.Text;
                _parametro.PortaProcessador = stxtPorta.Text;
                _parametro.HostDDNS = stxtDDNS.Text;
                _parametro.HostExternoServidor = stxtHostExterno.Text;
                _parametro.PortaServidorWebAPI = stxtPortaAPI.Text;
                // The combo is filled with 1 to 64, its text editor is disabled, and the
                // constructor selects the stored count, or index 0 when it is outside that range.
                // The text therefore always parses as an integer.
                _parametro.QtdCreditoQRCode = Convert.ToInt32(cbxQTDLeiturasQRCodeUtech.Text);
                _parametro.PortalURL = txtURLPortal.Text;

                _parametro.HostPABX = ptxtIP.Text.Trim();
                _parametro.PortaPABX = ptxtPorta.Text.Trim();
                _parametro.UsuarioPABX = ptxtUsuario.Text.Trim();
                _parametro.SenhaPABX = ptxtSenha.Text.Trim();
                _parametro.PortaMinimaSTP = ptxtRTPInicial.Text.Trim();
                _parametro.PortaMaximaSTP = ptxtRTPFinal.Text.Trim();
                _parametro.ToqueInfinito = ckUtilizaToqueInfinito.Checked;

                _parametro.ZabbixHost = ztxtIP.Text.Trim();
                _parametro.ZabbixUsuario = ztxtUsuario.Text.Trim();
                _parametro.ZabbixSenha = ztxtSenha.Text.Trim();

                _parametro.UtechIntegHost = iutxtIP.Text;
                _parametro.UtechIntegPorta = iutxtPorta.Text;
                _parametro.UtechIntegUsuario = iutxtUsuario.Text;
                _parametro.UtechIntegSenha = iutxtSenha.Text;

                _parametro.AsteriskIntegHost = iatxtIP.Text;
                _parametro.AsteriskIntegPorta = iatxtPorta.Text;
                _parametro.AsteriskIntegUsuario = iatxtUsuario.Text;
                _parametro.AsteriskIntegSenha = iatxtSenha.Text;


                _parametro.MailHost = etxtHost.Text;
                _parametro.MailPort = etxtPorta.Text;
                _parametro.MailUser = etxtUsuario.Text;
                _parametro.MailPass = etxtSenha.Text;
                _parametro.MailDefaultConfig = eckDefaulConfig.Checked;
                _parametro.MailSSL = eckSSL.Checked;

                _parametro.PagSeguroEmail = pgtxtEmail.Text;
                _parametro.PagSeguroToken = pgtxtToken.Text;

                _parametro.SendPulseURLAutomacao = sptxtAutomacao.Text;
                _parametro.SendPulseClientID = sptxtClienteID.Text;
                _parametro.SendPulseClientSecret = sptxtClientSecret.Text;
                _parametro.SendPulseEmailAutomacao = sptxtEmailCadastroAutomacao.Text;

                _parametro.SCondURLPsim = txtScondHost.Text;
                _parametro.ScondAutorization = txtScondAutorization.Text;
                _parametro.SCondUsuario = txtScondUsuario.Text;
                _parametro.SCondSenha = txtScondSenha.Text;
                _parametro.SCondTenant = txtScondTenant.Text;

                _parametro.UtilizaIntegracaoLigacaoAsterisk = ckUtilizaIntegracaoAsterisk.Checked;
                _parametro.UtilizaIntegracaoLigacaoUtech = ckUtilizaIntegracaoUtech.Checked;
                _parametro.UtilizaSendPulse = ckUtilizaIntegracaoSendPulse.Checked;
                _parametro.UtilizaSCond = ckUtilizaIntegracaoSCond.Checked;
                _parametro.ToqueInfinito = ckUtilizaToqueInfinito.Checked;
                _parametro.UtilizaTransbordo = ckUtilizaTransbordo.Checked;
                _parametro.NomeEmpresa = txtNomeEmpresa.Text.Trim();
                // CodigoLogo comes from Imagem only when _imagem has already been set through the
                // Imagem setter; otherwise it is 0. Reading Imagem here also rebuilds its bytes
                // from the picture's Tag.
                _parametro.CodigoLogo = _imagem != null ? Imagem.Codigo : 0;

                return _parametro;
            }
            // The field keeps the value exactly as given, even null. The controls are filled from
            // an empty DTO in that case, so every text becomes that DTO's default and every check
            // box its default.
            set
            {
                _parametro = value;

                if (value == null)
                    value = new ADM_ParametroDTO();

                scbxIP.Text = value.HostServidor;
                stxtPorta.Text = value.PortaProcessador;
                stxtDDNS.Text = value.HostDDNS;
                stxtHostExterno.Text = value.HostExternoServidor;
                stxtPortaAPI.Text = value.PortaServidorWebAPI;

                ptxtIP.Text = value.HostPABX;
                ptxtPorta.Text = value.PortaPABX;
                ptxtUsuario.Text = value.UsuarioPABX;
                ptxtSenha.Text = value.SenhaPABX;
                ptxtRTPInicial.Text = value.PortaMinimaSTP;
                ptxtRTPFinal.Text = value.PortaMaximaSTP;
                ckUtilizaToqueInfinito.Checked = value.ToqueInfinito;

                ztxtIP.Text = value.ZabbixHost;
                ztxtUsuario.Text = value.ZabbixUsuario;
                ztxtSenha.Text = value.ZabbixSenha;

                iutxtIP.Text = value.UtechIntegHost;
                iutxtPorta.Text = value.UtechIntegPorta;
                iutxtUsuario.Text = value.UtechIntegUsuario;
                iutxtSenha.Text = value.UtechIntegSenha;

                iatxtIP.Text = value.AsteriskIntegHost;
                iatxtPorta.Text = value.AsteriskIntegPorta;
                iatxtUsuario.Text = value.AsteriskIntegUsuario;
                iatxtSenha.Text = value.AsteriskIntegSenha;

                etxtHost.Text = value.MailHost;
                etxtPorta.Text = value.MailPort;
                etxtUsuario.Text = value.MailUser;
                etxtSenha.Text = value.MailPass;
                eckDefaulConfig.Checked = value.MailDefaultConfig;
                eckSSL.Checked = value.MailSSL;

                pgtxtEmail.Text = value.PagSeguroEmail;
                pgtxtToken.Text = value.PagSeguroToken;

                sptxtAutomacao.Text = value.SendPulseURLAutomacao;
                sptxtClienteID.Text = value.SendPulseClientID;
                sptxtClientSecret.Text = value.SendPulseClientSecret;
                sptxtEmailCadastroAutomacao.Text = value.SendPulseEmailAutomacao;

                txtScondHost.Text = value.SCondURLPsim;
                txtScondAutorization.Text = value.ScondAutorization;
                txtScondUsuario.Text = value.SCondUsuario;
                txtScondSenha.Text = value.SCondSenha;
                txtScondTenant.Text = value.SCondTenant;

                ckUtilizaIntegracaoAsterisk.Checked = value.UtilizaIntegracaoLigacaoAsterisk;
                ckUtilizaIntegracaoUtech.Checked = value.UtilizaIntegracaoLigacaoUtech;
                ckUtilizaIntegracaoSendPulse.Checked = value.UtilizaSendPulse;
                ckUtilizaIntegracaoSCond.Checked = value.UtilizaSCond;
                ckUtilizaToqueInfinito.Checked = value.ToqueInfinito;
                ckUtilizaTransbordo.Checked = value.UtilizaTransbordo;
                txtNomeEmpresa.Text = value.NomeEmpresa;

                // Clears the picture and its Tag first, so a record with no logo (code 0 or less)
                // does not keep the previous image.
                Imagem = null;

                if (value.CodigoLogo > 0)
                    Imagem = _negocios.RetornaImagemPorCodigo(value.CodigoLogo);
            }
            #endregion
        }

        /// <summary>
        /// Backing store for Parametro. It can be null after a null assignment, and the getter
        /// recreates it on the next read.
        /// </summary>
        private ADM_ParametroDTO _parametro;

        /// <summary>
        /// Backing store for Imagem. It is set only through the Imagem setter, not when a new
        /// picture is loaded with the button.
        /// </summary>
        private PRT_ImagemDTO _imagem;
        /// <summary>
        /// Logo da empresa
        /// </summary>
        public PRT_ImagemDTO Imagem
        {
            // Each read resets the client code to 0 and rebuilds the bytes by decoding the
            // picture's Tag from base64. The returned bytes therefore follow whatever picture is
            // shown, and they are null when the Tag is empty.
            get
            {
                if (_imagem == null)
                    _imagem = new PRT_ImagemDTO();

                _imagem.CodigoCliente = 00;
                _imagem.Imagem = null;

                if (pbxImagem.Tag != null)
                    _imagem.Imagem = Convert.FromBase64String(pbxImagem.Tag.ToString());

                return _imagem;
            }
            set
            {
                _imagem = value;
                pbxImagem.Image = null;
                pbxImagem.Tag = null;
                if (value != null)
                {
                    pbxImagem.Image = UtilClasses.ConverteArrayEmImagem(value.Imagem);
                    // The Tag holds the base64 text of the same bytes, which is the form the
                    // getter and the loading button both expect.
                    pbxImagem.Tag = Convert.ToBase64String(value.Imagem);
                }
            }
        }



        public frmParametro()
        {
            InitializeComponent();

            _negocios = new ParametroNegocios(this);

            // The stored parameters are pushed into the controls before the QR combo is filled.
            // The QR count is not loaded by the setter, so it is selected after the fill.
            Parametro = _negocios.Parametro;

            cbxQTDLeiturasQRCodeUtech.Properties.Items.Clear();
            
            // Adds the integers 1 through 64, so a stored count of 10 maps to index 9 below.
            for (int x = 1; x < 65; x++)
            {
                cbxQTDLeiturasQRCodeUtech.Properties.Items.Add(x);
            }

            // Falls back to index 0 (the value 1) when no record was loaded or the stored count is
            // outside 1 to 64.
            cbxQTDLeiturasQRCodeUtech.SelectedIndex = _parametro != null && _parametro.QtdCreditoQRCode >= 1 && _parametro.QtdCreditoQRCode <= 64 ? _parametro.QtdCreditoQRCode - 1 : 0;
            cbxQTDLeiturasQRCodeUtech.Refresh();
        }

        private void frmParametro_Load(object sender, EventArgs e)
        {
            try
            {
                //https://learn.microsoft.com/en-us/dotnet/api/system.net.dns.gethostentry?view=netframework-4.8.1
                IPHostEntry hostEntry = Dns.GetHostEntry(Dns.GetHostName());

                // Keeps only IPv4 addresses. IPv6 entries of the local host never appear in the
                // server IP combo.
                List<IPAddress> lstIP = hostEntry.AddressList.Where(w=>w.AddressFamily==System.Net.Sockets.AddressFamily.InterNetwork).ToList();

                scbxIP.Properties.Items.Clear();
                foreach (var ip in lstIP)
                    scbxIP.Properties.Items.Add(ip);

                // Reading Parametro runs the getter, which never returns null and copies the
                // current combo text into HostServidor. The else branch therefore writes that text
                // back after the item list is rebuilt.
                if (Parametro == null)
                    scbxIP.SelectedIndex = 0;
                else scbxIP.Text = Parametro.HostServidor;
            }
            catch (Exception ex)
            {
                // Any failure, such as a name-resolution error, is shown to the user and logged
                // under the form's type name. The form stays open with whatever the combo holds.
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // The business layer reports success as a boolean, which only chooses which message to
            // show. The form's fields are left as they are either way.
            if (_negocios.SalvarOuAtualiarParametros())
            {
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar.", "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {

        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {

        }

        private void btnCarregarImagem_Click(object sender, EventArgs e)
        {
            // The argument 0 is passed as is to the capture dialog. The dialog is disposed whether
            // or not the user confirms.
            using (frmSelecionaCapturaFoto frm = new frmSelecionaCapturaFoto(0))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    pbxImagem.Image = UtilForms.ConvertStringInImage(frm.Imagem);
                    // The dialog's string goes into the Tag unchanged. The Imagem getter later
                    // decodes it with FromBase64String, so it must be base64 text.
                    pbxImagem.Tag = frm.Imagem;
                    pbxImagem.Refresh();
                }
            }
        }

    }
}
