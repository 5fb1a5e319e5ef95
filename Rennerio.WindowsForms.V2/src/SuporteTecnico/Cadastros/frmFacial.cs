/*
 * Edits the facial-device records of one client, with every action branching on the exact Marca
 * string: "HIKVISION", "INTELBRAS" or "CONTROLID". Load fills the model combo, clears the fields
 * and asks FacialNegocios, which is built with this form as its view, to fetch the client's list;
 * the Faciais setter binds a supplied list to the grid. The three brand DTO properties share one
 * set of text boxes: getters copy trimmed field values into a cached DTO, and setters push a DTO
 * into the fields and set the button states. Save and delete go through FacialNegocios, then write
 * a success or failure audit entry. Double-clicking a grid row loads it into the matching brand
 * DTO through a JSON round trip.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Rennerio.WindowsForms.V2.Properties;
namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmFacial : AuditoriaForm, IFacialView
    {
        /// <summary>
        /// Created in both constructors with this form as its view; every list, save and delete
        /// call goes through it.
        /// </summary>
        private FacialNegocios _negocios;
        /// <summary>
        /// Compared case-sensitively; any value other than the three brand strings leaves the combo
        /// empty and makes the Save, Clear and Delete buttons and grid double-clicks do nothing.
        /// </summary>
        public string Marca { get; set; }
        /// <summary>
        /// One cached DTO per brand, and only the one matching Marca is used. Getters never write
        /// Codigo, so a record loaded from the grid keeps its Codigo when its fields are read back.
        /// </summary>
        private PRO_Hikvision_FacialDTO _hfacial;
        private PRO_Intelbras_FacialDTO _ifacial;
        private PRO_ControlID_FacialDTO _cfacial;
        /// <summary>
        /// Set only by the three-argument constructor; when true, Load disables Save and every DTO
        /// setter keeps Delete disabled.
        /// </summary>
        private bool Cancelado = false;
        /// <summary>
        /// Write-only: clears and rebinds the grid's BindingSource, then resizes the columns to fit
        /// the new rows.
        /// </summary>
        public List<GenericFacial> Faciais
        {
            set
            {
                BSGenericFacial.Clear();
                BSGenericFacial.DataSource = value;
                gvFacial.BestFitColumns();
            }
        }

        public PRO_Hikvision_FacialDTO HFacial
        {
            get
            {
                // Created lazily and then reused, so after Clear sets the cache to null the next
                // read starts from a fresh DTO with a default Codigo.
                if (_hfacial == null) _hfacial = new PRO_Hikvision_FacialDTO();
                // The client code is stamped on every read, so the DTO carries this form's client
                // whatever the loaded row held.
                _hfacial.CodigoCliente = CodigoCliente;
                _hfacial.Descricao = txtDescricao.Text.Trim();
                _hfacial.Host = txtHostIP.Text.Trim();
                _hfacial.Porta = txtPorta.Text.Trim();
                _hfacial.Usuario = txtUsuario.Text.Trim();
                _hfacial.Senha = txtSenha.Text.Trim();
                // Modelo is taken as shown in the combo and, unlike the text boxes, is not
                // trimmed.
                _hfacial.Modelo = cbeModelo.Text;
                return _hfacial;
            }
            set
            {
                // The raw value, including null, is cached; the substitution below only supplies
                // blank values for the fields.
                _hfacial = value;
                if (value == null) value = new PRO_Hikvision_FacialDTO();
                txtDescricao.Text = value.Descricao;
                txtHostIP.Text = value.Host;
                txtPorta.Text = value.Porta;
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;
                cbeModelo.Text = value.Modelo;

                // Example: a row with Codigo 7 shows ATUALIZAR and enables Delete, while null or
                // Codigo 0 shows SALVAR with Delete disabled.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";

                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        public PRO_Intelbras_FacialDTO IFacial
        {
            get
            {
                // Same lazy reuse as the Hikvision getter; Codigo is left as loaded.
                if (_ifacial == null) _ifacial = new PRO_Intelbras_FacialDTO();
                _ifacial.CodigoCliente = CodigoCliente;
                _ifacial.Descricao = txtDescricao.Text.Trim();
                _ifacial.Host = txtHostIP.Text.Trim();
                _ifacial.Porta = txtPorta.Text.Trim();
                _ifacial.Usuario = txtUsuario.Text.Trim();
                _ifacial.Senha = txtSenha.Text.Trim();
                _ifacial.Modelo = cbeModelo.Text;
                return _ifacial;
            }
            set
            {
                // Mirrors the Hikvision setter: caches the value as given, then fills the fields
                // from it or from a blank DTO.
                _ifacial = value;
                if (value == null) value = new PRO_Intelbras_FacialDTO();
                txtDescricao.Text = value.Descricao;
                txtHostIP.Text = value.Host;
                txtPorta.Text = value.Porta;
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;
                cbeModelo.Text = value.Modelo;

                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";

                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        public PRO_ControlID_FacialDTO CFacial
        {
            get
            {
                // Same lazy reuse as the other brand getters.
                if (_cfacial == null) _cfacial = new PRO_ControlID_FacialDTO();
                _cfacial.CodigoCliente = CodigoCliente;
                _cfacial.Descricao = txtDescricao.Text.Trim();
                _cfacial.Host = txtHostIP.Text.Trim();
                _cfacial.Porta = txtPorta.Text.Trim();
                _cfacial.Usuario = txtUsuario.Text.Trim();
                _cfacial.Senha = txtSenha.Text.Trim();
                _cfacial.Modelo = cbeModelo.Text;
                return _cfacial;
            }
            set
            {
                // Mirrors the other brand setters, including the button rules based on Codigo and
                // Cancelado.
                _cfacial = value;
                if (value == null) value = new PRO_ControlID_FacialDTO();
                txtDescricao.Text = value.Descricao;
                txtHostIP.Text = value.Host;
                txtPorta.Text = value.Porta;
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;
                cbeModelo.Text = value.Modelo;

                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";

                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because FacialNegocios and the DTO setters work on
        /// controls it creates.
        /// </summary>
        public frmFacial(int pCodigoCliente, string pMarca)
        {
            InitializeComponent();
            _negocios = new FacialNegocios(this);
            Marca = pMarca;
            CodigoCliente = pCodigoCliente;
        }

        /// <summary>
        /// Same as the two-argument constructor, but can put the form in the cancelled state.
        /// </summary>
        public frmFacial(int pCodigoCliente, string pMarca, bool pCancelado)
        {
            InitializeComponent();
            _negocios = new FacialNegocios(this);
            Marca = pMarca;
            CodigoCliente = pCodigoCliente;
            Cancelado = pCancelado;
        }

        private void frmFacial_Load(object sender, EventArgs e)
        {
            if (Marca == "HIKVISION")
            {
                // Clearing first sets SALVAR and disables Delete; the combo text it sets is then
                // replaced by selecting index 0.
                HFacial = null;
                cbeModelo.Properties.Items.Add(" DS - K1T331");
                // Selecting the first model gives a new record a Modelo without user action.
                cbeModelo.SelectedIndex = 0;
                _negocios.RetornaListaFacialHikVisionPorCliente();
            }
            else if (Marca == "INTELBRAS")
            {
                IFacial = null;
                cbeModelo.Properties.Items.Add("SS 3530");
                cbeModelo.Properties.Items.Add("SS 3540");
                cbeModelo.Properties.Items.Add("SS 5530");
                cbeModelo.Properties.Items.Add("SS 5530 LITE");
                cbeModelo.Properties.Items.Add("SS 3540 FACE BIO");
                cbeModelo.SelectedIndex = 0;
                _negocios.RetornaListaFacialIntelbrasPorCliente();
            }
            else if (Marca == "CONTROLID")
            {
                CFacial = null;
                cbeModelo.Properties.Items.Add("ID FACE");
                cbeModelo.SelectedIndex = 0;
                _negocios.RetornaListaFacialControlIDPorCliente();
            }
            // This check runs after the brand block so that both buttons end up disabled for a
            // cancelled client.
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }

        /// <summary>
        /// The boolean from the business call decides which audit routine runs. The audit reads the
        /// DTO getter again, so it records the current field contents.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (Marca == "HIKVISION")
            {
                if (_negocios.SalvarOuAtualizarHFacial())
                {
                    salvarAuditoriaSalvar(HFacial, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Facial, CodigoCliente), true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(HFacial, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Facial, CodigoCliente), true);
                }
            }
            else if (Marca == "INTELBRAS")
            {
                if (_negocios.SalvarOuAtualizarIFacial())
                {
                    salvarAuditoriaSalvar(IFacial, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Facial, CodigoCliente), true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(IFacial, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Facial, CodigoCliente), true);
                }
            }
            else if (Marca == "CONTROLID")
            {
                if (_negocios.SalvarOuAtualizarCFacial())
                {
                    salvarAuditoriaSalvar(CFacial, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Facial, CodigoCliente), true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(CFacial, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Facial, CodigoCliente), true);
                }
            }
        }

        /// <summary>
        /// Setting null blanks the fields, resets the buttons for a new record and drops the cached
        /// DTO.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            if (Marca == "HIKVISION")
            {
                HFacial = null;
            }
            else if (Marca == "INTELBRAS")
            {
                IFacial = null;
            }
            else if (Marca == "CONTROLID")
            {
                CFacial = null;
            }
        }

        /// <summary>
        /// Delete is enabled only for a loaded record with Codigo above zero on a client that is
        /// not cancelled; the business result picks the success or failure audit.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (Marca == "HIKVISION")
            {
                if (_negocios.ExcluirHFacial())
                {
                    excluirAuditoriaErroSucesso(HFacial, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Facial, CodigoCliente), true);
                }
                else
                {
                    excluirAuditoriaErroFalha(HFacial, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Facial, CodigoCliente), true);
                }
            }
            else if (Marca == "INTELBRAS")
            {
                if (_negocios.ExcluirIFacial())
                {
                    excluirAuditoriaErroSucesso(IFacial, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Facial, CodigoCliente), true);
                }
                else
                {
                    excluirAuditoriaErroFalha(IFacial, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Facial, CodigoCliente), true);
                }
            }
            else if (Marca == "CONTROLID")
            {
                if (_negocios.ExcluirCFacial())
                {
                    excluirAuditoriaErroSucesso(CFacial, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Facial, CodigoCliente), true);
                }
                else
                {
                    excluirAuditoriaErroFalha(CFacial, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Facial, CodigoCliente), true);
                }
            }
        }

        private void gvFacial_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative row handles are not data rows (the auto-filter row is enabled), so they
                // are skipped before the cast.
                if (e.RowHandle >= 0)
                {
                    // Serialization runs on every click, but only a left double-click uses the
                    // result. The JSON round trip copies GenericFacial properties to the brand DTO
                    // by name; DTO properties missing from GenericFacial keep their defaults.
                    // Example: Codigo 12 is copied, so the setter shows ATUALIZAR.
                    var json = JsonConvert.SerializeObject((GenericFacial)gvFacial.GetRow(e.RowHandle));
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        if (Marca == "HIKVISION")
                        {
                            HFacial = JsonConvert.DeserializeObject<PRO_Hikvision_FacialDTO>(json);
                        }
                        else if (Marca == "INTELBRAS")
                        {
                            IFacial = JsonConvert.DeserializeObject<PRO_Intelbras_FacialDTO>(json);
                        }
                        else if (Marca == "CONTROLID")
                        {
                            CFacial = JsonConvert.DeserializeObject<PRO_ControlID_FacialDTO>(json);
                        }
                    }
                }
            }
            catch (Exception t)
            {
                // Any exception from the cast, serialization or setter is logged with the screen
                // name, formatted with the client code, instead of escaping the click handler.
                AuditoriaErroFormat(t.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Facial, CodigoCliente), t, true);
            }
        }

    }
}
