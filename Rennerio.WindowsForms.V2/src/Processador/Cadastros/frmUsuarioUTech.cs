/*
 * Lets an operator pick an apartment of the client given to the constructor, list that apartment's
 * UTech users in the grid, and create or edit one. Choosing an apartment fills the card combo with
 * "NENHUM" plus the facility codes of the apartment's devices, then enables the data panel and the
 * save button. Double-clicking a grid row pushes that user into the fields through the
 * UsuarioUtech setter, and the getter reads the fields back into the same object. The business
 * object is built with this form as its IUsuarioUtechView, so these properties are how it reads
 * and fills the screen.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    public partial class frmUsuarioUTech : Form, IUsuarioUtechView
    {
        UsuarioUTechNegocios _negocios;
        /// <summary>
        /// Client whose apartments frmCApartamento offers; set once by the constructor.
        /// </summary>
        int CodigoCliente = 0;
        /// <summary>
        /// Holds the user being edited. After a grid double-click it is that row's own object, so
        /// Codigo stays set and the save button reads "ATUALIZAR".
        /// </summary>
        PRT_UTechUserDTO usuarioUTech = null;
        /// <summary>
        /// Devices of the selected apartment. The getter and setter use it to map between
        /// CodigoDispositivo and the FacilityCode shown in cbxCartao.
        /// </summary>
        List<PRT_DispositivoDTO> dispositivosApartamento = null;

        public frmUsuarioUTech(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new UsuarioUTechNegocios(this);
            CodigoCliente = pCodigoCliente;
        }

        /* implementação IUsuarioUtechView */
        public List<PRT_UTechUserDTO> ListaUsuarios { set { BSUTechUserDTO.Clear(); BSUTechUserDTO.DataSource = value; } }

        /// <summary>
        /// Both accessors expect an apartment to have been chosen first, because the getter casts
        /// lblApartamentoSelecionado.Tag; the panel and save button stay disabled until then.
        /// </summary>
        public PRT_UTechUserDTO UsuarioUtech
        {
            get
            {
                if (usuarioUTech == null)
                    usuarioUTech = new PRT_UTechUserDTO();

                // The getter never sets Codigo, so the Codigo of a row loaded earlier is kept.
                usuarioUTech.CodigoCliente = ((PRT_ApartamentoDTO)lblApartamentoSelecionado.Tag).CodigoCliente;
                usuarioUTech.NumeroApartamento = ((PRT_ApartamentoDTO)lblApartamentoSelecionado.Tag).NumeroApartamento;
                usuarioUTech.Nome = txtNome.Text;
                usuarioUTech.QrCode = txtQrCode.Text;
                usuarioUTech.Panico = ckPanico.Checked;
                usuarioUTech.Acessibilidade = ckAcessibilidade.Checked;

                // Verifica se o facilityCode selecionado contem na lista retornada do Pais e Apartamento Seleionado
                // -- Para setar o Codigo do dispostivo correto.
                if (cbxCartao.Text != "NENHUM" && dispositivosApartamento != null && dispositivosApartamento.Count > 0)
                {
                    // Choosing "NENHUM" skips this lookup and clears CodigoDispositivo below.
                    // When a card is found, the first device with that
                    // FacilityCode wins if several share it.
                    var dispositivo = dispositivosApartamento.Where(w => w.FacilityCode == cbxCartao.Text).FirstOrDefault();
                    // If no device matches, or the list is empty, CodigoDispositivo keeps its
                    // previous value. Example: a loaded user with device 7 keeps 7 when the code
                    // is missing, but gets 0 when "NENHUM" is chosen.
                    if (dispositivo != null)
                        usuarioUTech.CodigoDispositivo = dispositivo.Codigo;
                }
                else if (cbxCartao.Text == "NENHUM")
                    usuarioUTech.CodigoDispositivo = 0;

                return usuarioUTech;
            }
            set
            {
                // The field is stored before the null check, so clearing with null leaves it null
                // and the next get builds a fresh DTO.
                usuarioUTech = value;

                if (value == null)
                    value = new PRT_UTechUserDTO();

                txtNome.Text = value.Nome;
                txtQrCode.Text = value.QrCode;
                ckPanico.Checked = value.Panico;
                ckAcessibilidade.Checked = value.Acessibilidade;
                // Biometria is read-only on screen and is checked when the stored value has any
                // non-blank text.
                ckBiometria.Checked = value.Biometria.Trim().Length > 0;

                // Verifica se o facilityCode selecionado contem na lista retornada do Pais e Apartamento Seleionado
                // -- Para mostra o FacilityCode selcionado caso exista e caso contrario mostra o NENHUM caso não exista.
                if (value.CodigoDispositivo > 0 && dispositivosApartamento != null && dispositivosApartamento.Count > 0)
                {
                    // If the device is no longer in the apartment's list, the combo falls back
                    // to the first item.
                    var dispositivo = dispositivosApartamento.Where(w => w.Codigo == value.CodigoDispositivo).FirstOrDefault();
                    if (dispositivo != null)
                        cbxCartao.Text = dispositivo.FacilityCode;
                    else
                        cbxCartao.SelectedIndex = 0;
                }
                else
                    cbxCartao.SelectedIndex = 0;

                // Codigo greater than zero marks a stored user; zero means a new one.
                btnSalvar.Text = (value.Codigo > 0 ? "ATUALIZAR" : "SALVAR");
            }
        }
        #region LOAD
        /// <summary>
        /// Wired from the designer; does nothing.
        /// </summary>
        private void frmUsuarioUTech_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region BTN_AÇÕES

        /// <summary>
        /// Rebuilds the card list, asks for an apartment, then loads its users and devices.
        /// </summary>
        private void btnSelecionarApartamento_Click(object sender, EventArgs e)
        {
            try
            {
                // Remove todos os Itens e insere o Nenhum
                cbxCartao.Properties.Items.Clear();
                // "NENHUM" is always item 0, which the setter and the last line of this method
                // rely on.
                cbxCartao.Properties.Items.Add("NENHUM");

                using (frmCApartamento frm = new frmCApartamento(0, CodigoCliente))
                {
                    frm.Tag = null;
                    // Cleared before the dialog, so a cancelled choice leaves no device lookups
                    // behind.
                    dispositivosApartamento = null;

                    // On cancel, the label text and Tag keep any earlier apartment and the grid is
                    // not reloaded, but the panel and save button are disabled.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        lblApartamentoSelecionado.Tag = frm.ApartamentoSelecionado;
                        lblApartamentoSelecionado.Text = frm.ApartamentoSelecionado.NumeroApartamento;

                        /* Listar na grade de dados Usuarios por apartamento selecionado */
                        _negocios.RetornaListaUsuarioPorApartamento(frm.ApartamentoSelecionado.CodigoCliente, frm.ApartamentoSelecionado.NumeroApartamento);

                        /* Listar Dispositivos por apartamento selecionado */
                        dispositivosApartamento = _negocios.RetornaListaDispositivosPorClienteApartamento(frm.ApartamentoSelecionado.CodigoCliente, frm.ApartamentoSelecionado.NumeroApartamento);

                        if (dispositivosApartamento != null && dispositivosApartamento.Count > 0)
                        {
                            cbxCartao.Properties.Items.AddRange(dispositivosApartamento.Select(s => s.FacilityCode).ToArray());
                        }
                    }

                    /* Habilita e desabilita para fazer novo cadastro */
                    gcpDadosUsuario.Enabled = (frm.DialogResult == DialogResult.OK);
                    btnSalvar.Enabled = (frm.DialogResult == DialogResult.OK);
                }

                // Starts on "NENHUM" whatever the dialog returned.
                cbxCartao.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Each handler shows the message and then writes it to the error log through the
                // business object.
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        private void btnGerarQrCode_Click(object sender, EventArgs e)
        {
            try
            {
                // Only fills an empty box, so an existing code is never replaced.
                if (txtQrCode.Text.Trim().Length <= 0)
                    txtQrCode.Text = RetornaChave();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        #endregion

        #region RetornaChave
        /// <summary>
        /// Joins the hyphen-free text of two new GUIDs: 32 hex characters each, 64 in all.
        /// </summary>
        private string RetornaChave()
        {
            try
            {
                string chave = "";
                string[] gerr = Guid.NewGuid().ToString().Split('-');
                string[] gerr2 = Guid.NewGuid().ToString().Split('-');

                foreach (string str in gerr)
                    chave += str;

                foreach (string str in gerr2)
                    chave += str;

                return chave;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region BTN_SALVAR
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // The business object returns whether the save worked; only the message depends on
                // it.
                if (_negocios.SalvarOuAtualizarUserUTech())
                {
                    XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
                }
                else
                    XtraMessageBox.Show("Erro ao salvar.", "Atenção");


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        #endregion

        #region GRID_AÇÕES
        /// <summary>
        /// Acts only on a left double-click on a data row.
        /// </summary>
        private void gvUsuarios_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                //Linha Valida?
                if (e.RowHandle >= 0)
                {
                    PRT_UTechUserDTO dto = (PRT_UTechUserDTO)gvUsuarios.GetFocusedRow();
                    if (dto != null)
                    {
                        /* Faz a ação apenas se apetar 2 vezes esquerdo. */
                        if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                        {
                            // Loads the grid's own object into the fields; edits made through the
                            // getter then write straight into that row.
                            UsuarioUtech = dto;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        #endregion

        #region INICIO_TELA_USUARIO_UTECH

        /// <summary>
        /// Wired from the designer; does nothing.
        /// </summary>
        private void tlpPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion


    }
}
