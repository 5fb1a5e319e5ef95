/*
 * Sends settings to a face-reader device through its HTTP CGI interface. The constructor builds a
 * base address from the device record's host and port once, so later changes to LeitorFacial do
 * not affect requests. Each request handler appends a CGI query to that address, sends a GET with
 * basic authentication from the record's user and password, and shows the result in a message box.
 * The web-page button instead passes the device host's address to Process.Start.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;
using Rennerio.Classes;
using RestSharp;
using RestSharp.Authenticators;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    public partial class frmConfigIntelbrasFacial : Form
    {
        private PRO_Intelbras_FacialDTO _leitorFacial;
        private string host = "";
        private string token = "";

        public frmConfigIntelbrasFacial(PRO_Intelbras_FacialDTO pLeitorFacial)
        {
            InitializeComponent();
            LeitorFacial = pLeitorFacial;
            host = "http://" + LeitorFacial.Host + ":" + LeitorFacial.Porta + "/";
        }

        public PRO_Intelbras_FacialDTO LeitorFacial { get { return _leitorFacial; } set { _leitorFacial = value; } }

        private void btnAtualizaDataHora_Click(object sender, EventArgs e)
        {
            AtualizaDataHora();
        }

        private void btnAbrirWeb_Click(object sender, EventArgs e)
        {
            try
            {
                // Only Host is used, not Porta, so this address uses the default HTTP port.
                var urlWeb = "http://" + LeitorFacial.Host + "/";
                System.Diagnostics.Process.Start(urlWeb);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        public void AtualizaDataHora()
        {
            try
            {
                // Local time, four-digit year and 24-hour clock, sent as the device's new current
                // time.
                var dataHoraAtual = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                var _cliente = new RestClient(host + "cgi-bin/global.cgi?action=setCurrentTime&time=" + dataHoraAtual);
                var requestData = new RestRequest("", Method.Get);
                requestData.Authenticator = new HttpBasicAuthenticator(LeitorFacial.Usuario, LeitorFacial.Senha);
                var respData = _cliente.Execute(requestData);
                _cliente.Dispose();

                // Only status 200 counts as success; any other status shows the failure message,
                // and exceptions show their own message.
                if (respData != null && respData.StatusCode == HttpStatusCode.OK)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Configurações enviadoas com sucesso!", "Atenção");
                    return;
                }

                DevExpress.XtraEditors.XtraMessageBox.Show("Não foi possível enviar as configurações!", "Atenção");
                return;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void btnDefinirServidor_Click(object sender, EventArgs e)
        {
            // Turns on picture upload and writes the typed host and port into server slot 0, with
            // a fixed upload path; the text box values go into the query exactly as typed.
            var _cliente = new RestClient(host + "cgi-bin/configManager.cgi?action=setConfig&PictureHttpUpload.Enable=true&PictureHttpUpload.UploadServerList[0].Address=" + txtHostAPI.Text + "&PictureHttpUpload.UploadServerList[0].Port=" + txtPortaAPI.Text + "&PictureHttpUpload.UploadServerList[0].Uploadpath=/Intelbras/Facial");
            var requestData = new RestRequest("", Method.Get);
            requestData.Authenticator = new HttpBasicAuthenticator(LeitorFacial.Usuario, LeitorFacial.Senha);
            var respData = _cliente.Execute(requestData);
            _cliente.Dispose();
            Debug.Print(respData.Content);

            if (respData != null && respData.StatusCode == HttpStatusCode.OK)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Servidor Configurado com sucesso!", "Atenção");
                return;
            }

            DevExpress.XtraEditors.XtraMessageBox.Show("Não foi possível enviar as configurações!", "Atenção");
        }
    }
}
