/*
 * Edits one client's service zones through a view interface driven by ZonaAtendimentoNegocios,
 * which fills the grid and lookup lists through the write-only list properties and reads the
 * edited record through Zona. On Load the business object fills all four lists. A left
 * double-click on a grid row copies that record into the editors. Save and delete call the
 * business object, then write a success or failure audit entry; exceptions go to
 * AuditoriaErroFormat. The two association buttons open modal dialogs that receive the current
 * Zona and client code.
 */
#region usings

using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmZonaAtendimento : AuditoriaForm, IZonaAtendimentoView
    {
        /// <summary>
        /// Created only by the constructors that take a client code, with this form as its view;
        /// Load and the save and delete handlers all call it.
        /// </summary>
        private ZonaAtendimentoNegocios _negocios;
        /// <summary>
        /// When true, Load disables every action button, and the Zona setter keeps delete and phone
        /// linking off even after a saved zone is loaded.
        /// </summary>
        private bool Cancelado = false;

        /// <summary>
        /// Holds the record last put into the editors. The Zona getter writes editor values onto
        /// it, so a record loaded from the grid keeps its Codigo.
        /// </summary>
        PRT_ZonaAtendimentoDTO _zonaA;
        PRT_TelefonesDTO _telefone;
        PRT_AssociaFiltroZonaDTO _associa;

        public frmZonaAtendimento()
        {
            InitializeComponent();
        }
        public frmZonaAtendimento(int pCodigoCliente)
        {
            InitializeComponent();
            CodigoCliente = pCodigoCliente;
            _negocios = new ZonaAtendimentoNegocios(this);
        }
        /// <summary>
        /// Chains to the client constructor so the business object exists before Cancelado is set.
        /// </summary>
        public frmZonaAtendimento(int pCodigoCliente, bool pCancelado)
            : this(pCodigoCliente)
        {
            Cancelado = pCancelado;
        }


        /// <summary>
        /// Replaces the grid source and then resizes the columns to fit the new content.
        /// </summary>
        public List<PRT_ZonaAtendimentoDTO> ListaZona
        {
            set
            {
                BSZonaAtendimento.Clear();
                BSZonaAtendimento.DataSource = value;
                gvZonaAtendimento.BestFitColumns();
            }
        }

        public List<PRT_AcionadorDTO> ListaAcionadores
        {
            set
            {
                BSListaAcionadores.Clear();
                BSListaAcionadores.DataSource = value;
            }
        }

        public List<PRT_DVRDTO> ListaDVR
        {
            set
            {
                BSDVR.Clear();
                BSDVR.DataSource = value;
            }
        }

        private List<PRT_TelefonesDTO> _lista = null;

        public List<PRT_TelefonesDTO> ListaTelefone
        {
            set
            {
                _lista = value;
                BSTelefones.Clear();
                BSTelefones.DataSource = value;
            }
        }

        public PRT_ZonaAtendimentoDTO Zona
        {
            get
            {
                if (_zonaA == null)
                    _zonaA = new PRT_ZonaAtendimentoDTO();

                _zonaA.CodigoCliente = CodigoCliente;
                _zonaA.Descricao = txtDescricao.Text;
                // Acionador and DVR take the lookup's displayed text; both lookups use Descricao
                // as both value and display member.
                _zonaA.Acionadores = luAcionador.Text;

                // luRamal's ValueMember is Telefone, so EditValue is the phone number, not its
                // description. When no phone is picked it is stored as an empty string.
                if (this.luRamal.EditValue == null)
                {
                    _zonaA.RamalReferencia = "";
                }
                else
                {
                    _zonaA.RamalReferencia = this.luRamal.EditValue.ToString();
                }

                _zonaA.DVR = luDVR.Text;
                _zonaA.Camera1 = txtCamera1.Text;
                _zonaA.Camera2 = txtCamera2.Text;
                _zonaA.Camera3 = txtCamera3.Text;
                _zonaA.Camera4 = txtCamera4.Text;

                return _zonaA;
            }
            set
            {
                // Stores value before the null substitution. Clearing therefore sets _zonaA to
                // null, and the next getter read builds a fresh record with a default Codigo.
                _zonaA = value;
                if (value == null)
                    value = new PRT_ZonaAtendimentoDTO();

                txtDescricao.Text = value.Descricao;
                luAcionador.Text = value.Acionadores;

                this.luRamal.EditValue = value.RamalReferencia;

                luDVR.Text = value.DVR;
                txtCamera1.Text = value.Camera1;
                txtCamera2.Text = value.Camera2;
                txtCamera3.Text = value.Camera3;
                txtCamera4.Text = value.Camera4;

                // Codigo above zero marks a saved record. For example, Codigo 5 shows ATUALIZAR
                // and enables delete and phone linking unless Cancelado; Codigo 0 shows SALVAR and
                // disables both.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
                btnAssociaTelefonesZona.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        #region Métodos

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // A description of only whitespace is rejected before the business object is
                // called.
                if (txtDescricao.Text.Trim().Length == 0)
                {
                    XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    txtDescricao.Focus();
                    return;
                }

                // Reading Zona copies the editors onto the record before saving, and that same
                // record goes into the audit entry.
                var pZona = Zona;

                // A false result writes the error-variant audit entry; exceptions fall through to
                // the catch block.
                if (_negocios.SalvarOuAtualizarZonaAtendimento())
                {
                    salvarAuditoriaSalvar(pZona, string.Format(Rennerio.WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_ZonaAtendimento, CodigoCliente), true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(pZona, string.Format(Rennerio.WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_ZonaAtendimento, CodigoCliente), true);
                }
            }

            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Rennerio.WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_ZonaAtendimento, CodigoCliente), ex, true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Goes through the Zona setter, which empties the editors, restores SALVAR and
            // disables delete and phone linking.
            Zona = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                var pZona = Zona;

                if (_negocios.ExcluirZonaAtendimento())
                {
                    excluirAuditoriaErroSucesso(pZona, string.Format(Rennerio.WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_ZonaAtendimento, CodigoCliente), true);
                }
                else
                {
                    excluirAuditoriaErroFalha(pZona, string.Format(Rennerio.WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_ZonaAtendimento, CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Rennerio.WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_ZonaAtendimento, CodigoCliente), ex, true);
            }
        }

        private void frmZonaAtendimento_Load(object sender, EventArgs e)
        {
            // Each call fills its list through the matching view setter.
            _negocios.RetornaListaZonaAtendimentoPorCliente();
            _negocios.RetornaListaAcionadoresPorCliente(CodigoCliente);
            _negocios.RetornaListaDVRPorCliente(CodigoCliente);
            _negocios.RetornaListaTelefonePorCliente(CodigoCliente);

            // Phone linking stays off until a saved zone is loaded through the Zona setter.
            btnAssociaTelefonesZona.Enabled = false;
            // A cancelled client gets a read-only screen. Loading a saved zone later keeps
            // delete and phone linking off through the Zona setter.
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
                btnAssociaTelefonesZona.Enabled = false;
                btnAssociaAcionadoresZona.Enabled = false;
            }


        }

        #region Controles

        private void gvZonaAtendimento_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are non-data rows, such as the auto-filter row.
                if (e.RowHandle < 0) return;

                var rowView = (PRT_ZonaAtendimentoDTO)gvZonaAtendimento.GetFocusedRow();

                // Only a left double-click loads the row. Zona receives the grid's own object, so
                // later getter reads write editor text onto that same row object.
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    Zona = rowView;
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Rennerio.WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_ZonaAtendimento, CodigoCliente), ex, true);
            }
        }

        #endregion Controles

        #endregion

        private void btnAssociaTelefonesZona_Click(object sender, EventArgs e)
        {
            // The dialog receives the editor values as they are now, is shown modally, and is
            // disposed when it closes.
            using (frmAssociaRamaisAZona frm = new frmAssociaRamaisAZona(this.Zona, CodigoCliente))
            {
                frm.ShowDialog();
            }
        }

        private void btnAssociaAcionadoresZona_Click(object sender, EventArgs e)
        {
            // Unlike phone linking, this button is not tied to a saved zone. It is disabled only
            // at Load for cancelled clients.
            using (frmAssociaAcionadorZonaAtendimento frm = new frmAssociaAcionadorZonaAtendimento(this.Zona, CodigoCliente))
            {
                frm.ShowDialog();
            }
        }
    }
}
