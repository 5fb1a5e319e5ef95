/*
 * Loads, shows and saves a UTech settings entity. The constructor builds the controls, lets the
 * controller fill Entidade through a ref argument and binds it to bindingSource1. Show copies its
 * location fields into the text boxes, and the save button hands Entidade to the controller and
 * closes the form.
 */
using System;
using System.Windows.Forms;
using Rennerio.View;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.Framework.Utils;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        public ConfigUTechExp Entidade { get; set; }
        public ConfigUTechController Controller { get; set; }
        public bool Resultado { get; set; }

        public object Instance { get; set; }

        public frmConfigUTech(object instance)
        {
            this.Instance = instance;
            InitializeComponent();
            this.Controller = new ConfigUTechController(this, NegConfigUTech.GetNegocio<NegConfigUTech>());
            ConfigUTechExp entidade = this.Entidade;
            // Entidade goes through a local because a property cannot be passed by ref; the loaded
            // value is written back on the next line.
            Controller.CarregarDadosNoFormulario(ref entidade);
            this.Entidade = entidade;
            // This must follow InitializeComponent, which creates bindingSource1.
            bindingSource1.DataSource = Entidade;
            this.Instance = instance;
        }
      
        public new void Show()
        {
            base.Show();
            // An empty value leaves the designer text, so the WebReader box keeps its default
            // path; the OCX box is overwritten even when empty.
            if (Entidade.LOCALIZACAO_WEBREADER != "")
                this.txtLocalWebReader.Text = Entidade.LOCALIZACAO_WEBREADER;
            if (Entidade.LOCALIZACAO_WEBBROWSER != "")
                this.txtLocalizacaoWebBrowser.Text = Entidade.LOCALIZACAO_WEBBROWSER;
            this.txtLocalizacaoOCX.Text = Entidade.LOCALIZACAO_OCX;
        }

        public void inicializarCampos()
        {
            txtLocalizacaoOCX.Clear();
            txtLocalizacaoWebBrowser.Clear();
            txtCaminhoExecutavelRepasse.Clear();
            txtEnderecoRepasse.Clear();
            txtLocalWebReader.Clear();
        }

        public void bindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {          
            // Close runs only after Salvar returns; an exception there leaves the form open.
            Controller.Salvar(Entidade);
            this.Close();          
        }

        /// <summary>
        /// All three key handlers call the same helper.
        /// </summary>
        private void LimparEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilsTextBox.LimparTextBox(sender, e);
        }

        private void LimparUsuario_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilsTextBox.LimparTextBox(sender, e);
        }

        private void LimparWebService_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilsTextBox.LimparTextBox(sender, e);
        }

        private void btnLocalizarOCX_Click(object sender, EventArgs e)
        {
            // The current path is passed in and replaced by whatever the helper returns.
            txtLocalizacaoOCX.Text = UtilsOpenFileDialog.BuscarArquivosAWS(txtLocalizacaoOCX.Text);
            return;
        }

        private void btnLocalizarWebBrowser_Click(object sender, EventArgs e)
        {
            txtLocalizacaoWebBrowser.Text = UtilsOpenFileDialog.BuscarArquivosAWS(txtLocalizacaoWebBrowser.Text);
            return;        
        }
    }
}
