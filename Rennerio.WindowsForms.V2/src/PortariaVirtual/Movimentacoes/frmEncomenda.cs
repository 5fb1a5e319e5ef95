/*
 * Lists the doors of one client's smart locker, shows the parcel stored in the door the operator
 * picks, and lets the operator either clear that parcel or open a WhatsApp message to the
 * resident. The form is the view for EncomendaNegocios: loading asks it for the door list, which
 * comes back through the ListaPortas setter. Clicking a row fetches the parcel and the people who
 * may collect it. The clear button passes the focused door to DarBaixa. The lookup and both
 * buttons are enabled only while the clicked door holds a parcel with a positive code, and a
 * successful clear disables them again.
 */
using Rennerio.Classes;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.Negocios.V2.PortariaVirtual.Movimentacoes;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

// DEVEXPRESS
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using System.Drawing;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmEncomenda : AuditoriaForm, IEncomendaView
    {
        /// <summary>
        /// Built with this form as its view, so the business layer can push data back through
        /// members such as ListaPortas.
        /// </summary>
        private EncomendaNegocios _negocios;
        private List<PRT_PortasArmarioInteligenteDTO> _portas = null;
        /// <summary>
        /// Backing field for Encomenda; the getter creates it when it is null.
        /// </summary>
        private APT_EncomendaDTO _encomenda = null;

        public frmEncomenda(int pCodigoCliente)
        {
            InitializeComponent();
            // The business object is created after InitializeComponent, so the binding sources and
            // grid already exist if it writes back to the view.
            _negocios = new EncomendaNegocios(this);
            // CodigoCliente is read later by the Encomenda getter and by every audit screen title.
            CodigoCliente = pCodigoCliente;
            Encomenda = null;
        }

        #region PROPRIEDADES


        /// <summary>
        /// Set-only: the business layer supplies the door list here.
        /// </summary>
        public List<PRT_PortasArmarioInteligenteDTO> ListaPortas
        {
            set
            {
                _portas = value;
                // The old rows are cleared before rebinding, and columns are fitted afterwards so
                // their widths match the new data.
                BSPortasArmarioInteligenteDTO.Clear();
                BSPortasArmarioInteligenteDTO.DataSource = value;
                gvPortas.BestFitColumns();
            }
        }

        /// <summary>
        /// Each read overwrites the header fields of the same cached object. For example, two reads
        /// return one instance with Codigo reset to 0 and both dates taken from a fresh
        /// DataHoraBanco call.
        /// </summary>
        public APT_EncomendaDTO Encomenda
        {
            get
            {
                if (_encomenda == null) _encomenda = new APT_EncomendaDTO();
                DateTime hoje = _negocios.DataHoraBanco();

                ////Cabeçalho
                _encomenda.Codigo = 0;
                _encomenda.CodigoCliente = this.CodigoCliente;
                _encomenda.DataHoraPrevistaEntrega = hoje;
                _encomenda.DataHoraRecebido = hoje;
                _encomenda.DataHoraRetirada = Classes.Base.UtilClasses.DataHoraMinima;
                _encomenda.Entregue = true;
                _encomenda.CodigoPorta = 0;
                _encomenda.TipoEncomenda = "NÃO DECLARADO";

                return _encomenda;
            }
            set
            {
                _encomenda = value;
                if (value == null) value = new APT_EncomendaDTO();
            }
        }
        #endregion

        #region EVENTOS

        /// <summary>
        /// Only starts the fetch; the grid is filled when the business layer assigns ListaPortas.
        /// </summary>
        private void frmEncomenda_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaPorta();
        }

        private void lvPortas_CustomCardStyle(object sender, LayoutViewCardStyleEventArgs e)
        {
            LayoutView view = sender as LayoutView;
            string status = view.GetRowCellDisplayText(e.RowHandle, "Status") as Object as string;
            e.Appearance.BorderColor = status == "LIVRE" ? Color.LightGreen : Color.LightSalmon;
        }

        private void lvPortas_CardClick(object sender, CardClickEventArgs e)
        {
            if ((e.Clicks == 2) && (e.Button == MouseButtons.Left))
            {
                if (XtraMessageBox.Show("Deseja dar baixa na encomenda?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                }
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Loads the details of the clicked door and decides whether the lookup and the clear and
        /// notify buttons can be used.
        /// </summary>
        private void gvPortas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // The person lookup is emptied first so people from a previously clicked door
                // never show for this one.
                luRetiradoPor.EditValue = null;
                luRetiradoPor.Properties.DataSource = null;

                // Negative handles, such as the auto-filter row enabled in the grid options, are
                // ignored.
                if (e.RowHandle >= 0)
                {
                    if ((PRT_PortasArmarioInteligenteDTO)gvPortas.GetRow(e.RowHandle) is PRT_PortasArmarioInteligenteDTO portaSelecionada)
                    {
                        lblPorta.Text = portaSelecionada.Descricao + " (" + portaSelecionada.Status + ")";

                        APT_EncomendaDTO encomenda = null;
                        // A CodigoEncomenda of zero or less is treated as an empty door, with no
                        // lookup.
                        if (portaSelecionada.CodigoEncomenda > 0) encomenda = _negocios.RetornaEncomendaPorCodigo(portaSelecionada.CodigoEncomenda);

                        if (encomenda == null)
                        {
                            // An empty DTO lets the enabling checks below read Codigo 0 instead of
                            // failing on null.
                            encomenda = new APT_EncomendaDTO();
                            lblData.Text = "";
                            lblOrigem.Text = "";
                            lblUnidade.Text = "";

                        }
                        else
                        {
                            if (encomenda.Codigo > 0)
                            {
                                luRetiradoPor.Properties.DataSource = _negocios.RetornaListaPessoas(encomenda.CodigoCliente, encomenda.NumeroApartamento);
                                lblData.Text = "Recebido em: " + encomenda.DataHoraRecebido.ToString("g") + " ";
                                lblOrigem.Text = "Origem: " + encomenda.DescricaoEncomenda;
                                lblUnidade.Text = "Destino da entrega: " + encomenda.NumeroApartamento;
                            }
                        }

                        // All three controls follow the same test. For example, a door with
                        // CodigoEncomenda 0 gets a new DTO with Codigo 0, so all three stay
                        // disabled.
                        luRetiradoPor.Enabled = encomenda.Codigo > 0;
                        btnDarBaixa.Enabled = encomenda.Codigo > 0;
                        btnNotificarMorador.Enabled = encomenda.Codigo > 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are printed and logged but not shown to the operator.
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        private void gvPortas_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if ((PRT_PortasArmarioInteligenteDTO)gvPortas.GetRow(e.RowHandle) is PRT_PortasArmarioInteligenteDTO portaSelecionada)
                    {
                        // Only the exact status "OCUPADO" is shaded salmon; any other value,
                        // including null, is shaded green.
                        e.Appearance.BackColor = portaSelecionada.Status == "OCUPADO" ? Color.LightSalmon : Color.LightGreen;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Movimentacoes_Encomenda, CodigoCliente), ex);
            }
        }

        private void luRetiradoPor_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the parcel in the focused door after an optional confirmation when no collector
        /// was chosen.
        /// </summary>
        private void btnDarBaixa_Click(object sender, EventArgs e)
        {
            if (luRetiradoPor.EditValue == null)
            {
                // Answering No cancels the clear; answering Yes continues with no collector set.
                if (XtraMessageBox.Show("Deseja realmente dar baixar sem associar um responsavel pela retirada?",
                    "Atenção", MessageBoxButtons.YesNo) == DialogResult.No) return;
            }

            // This uses the focused row, which a row click also focuses, rather than the row last
            // handled by gvPortas_RowClick.
            PRT_PortasArmarioInteligenteDTO portaSelecionada = (PRT_PortasArmarioInteligenteDTO)gvPortas.GetFocusedRow();

            if (portaSelecionada != null)
            {
                if (_negocios.DarBaixa(portaSelecionada))
                {
                    // The audit receives Encomenda, whose getter rebuilds the header fields, not
                    // the parcel shown on the click.
                    baixaAuditoriaSalvarSucesso(Encomenda, string.Format(ResourceStrings.Tela_PortariaVirtual_Movimentacoes_Encomenda, CodigoCliente));

                    // The form is reset to the empty-door state by hand. The grid row is not
                    // re-read here, so its colour reflects whatever status the bound object still
                    // holds.
                    lblPorta.Text = portaSelecionada.Descricao + " (LIVRE)";
                    lblData.Text = "";
                    lblOrigem.Text = "";
                    lblUnidade.Text = "";

                    luRetiradoPor.Enabled = false;
                    btnDarBaixa.Enabled = false;
                    btnNotificarMorador.Enabled = false;

                }
                else baixaAuditoriaSalvarErro(Encomenda, string.Format(ResourceStrings.Tela_PortariaVirtual_Movimentacoes_Encomenda, CodigoCliente));
            }

            
        }

        /// <summary>
        /// Opens a prefilled WhatsApp message built from the origin label and the focused door's
        /// description.
        /// </summary>
        private void btnNotificarMorador_Click(object sender, EventArgs e)
        {
            PRT_PortasArmarioInteligenteDTO portaSelecionada = (PRT_PortasArmarioInteligenteDTO)gvPortas.GetFocusedRow();
            // lblOrigem.Text already carries its "Origem: " prefix and is appended without URL
            // encoding, unlike the fixed text around it.
            string link = "https://api.whatsapp.com/send?text=Ol%C3%A1%20morador%20(a),%20temos%20uma%20entrega%20" + lblOrigem.Text + "%20para%20voc%C3%AA!%20Pode%20retira-la%20no%20arm%C3%A1rio%20inteligente,%20na%20" + portaSelecionada.Descricao;
            try
            {
                // Process.Start hands the URL to the system's default handler.
                Process.Start(link);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                // Only this specific Win32 error code is audited; other Win32 failures leave no
                // audit record.
                if(noBrowser.ErrorCode == -2147467259) AuditoriaErroFormat(noBrowser.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Movimentacoes_Encomenda, CodigoCliente), noBrowser);
            }
            catch (Exception other)
            {
                AuditoriaErroFormat(other.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Movimentacoes_Encomenda, CodigoCliente), other);
            }
                
            
        }
    }
}
