/*
 * Edits a client's routes: a numbered route (1 to 64) has a description, weekday, weekend and
 * holiday flags, and two time ranges, one for weekdays and one for weekends. The form passes
 * itself to RotaNegocios as its IRotaView; the business object fills the grid through ListaRotas,
 * and the form exchanges the route being edited through the Rota property. Picking a number in the
 * combo asks the business object for that route and pushes it into the Rota setter, which fills
 * the controls and decides which buttons are enabled. Save, delete and associate first read Rota,
 * which copies the current control values into the DTO.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmRotas : AuditoriaForm, IRotaView
    {
        private RotaNegocios _negocios;
        /// <summary>
        /// Cached DTO behind Rota; reading Rota overwrites its editable fields with control values,
        /// while Codigo keeps whatever the last loaded route had.
        /// </summary>
        private PRO_RotaUniversalDTO _rota;

        /// <summary>
        /// Set only by the two-argument constructor; when true, the save button is forced off on
        /// load and after a row double-click, and the Rota setter leaves it disabled.
        /// </summary>
        private bool Cancelado = false;        


        public PRO_RotaUniversalDTO Rota
        {
            get
            {
                // Only the creation depends on the null check; the assignments that follow run on
                // every read, so each get refreshes the same cached instance from the controls.
                if (_rota == null)
                    _rota = new PRO_RotaUniversalDTO();
                    _rota.CodigoCliente = CodigoCliente;     
                    // Combo index is zero-based and route numbers start at 1: index 0 gives route
                    // 1, index 63 gives route 64; with no selection the index is -1, which gives
                    // 0.
                    _rota.NumeroRota = cbxNumero.SelectedIndex + 1;                    
                    _rota.Descricao = txtDescricao.Text.Trim();
                    _rota.Segunda = ckSegunda.Checked;
                    _rota.Terca = ckTerca.Checked;
                    _rota.Quarta = ckQuarta.Checked;
                    _rota.Quinta = ckQuinta.Checked;
                    _rota.Sexta = ckSexta.Checked;
                    _rota.Sabado = ckSabado.Checked;
                    _rota.Domingo = ckDomingo.Checked;
                    _rota.Feriados = ckFeriado.Checked;
                    _rota.HoraInicio = dtSemanaInicio.Time;
                    _rota.HoraFinal = dtSemanaFinal.Time;
                    _rota.HoraInicioFimS = dtFimInicio.Time;
                    _rota.HoraFinalFimS = dtFimFinal.Time;
                return _rota;
            }
            set
            {
                // The raw value is stored before the null replacement, so Rota = null leaves the
                // cache empty and the next get builds a fresh DTO, while the controls are reset
                // from a default DTO.
                _rota = value;

                if (value == null)
                    value = new PRO_RotaUniversalDTO();

                    txtDescricao.Text = value.Descricao;
                    ckSegunda.Checked = value.Segunda;
                    ckTerca.Checked = value.Terca;
                    ckQuarta.Checked = value.Quarta;
                    ckQuinta.Checked = value.Quinta;
                    ckSexta.Checked = value.Sexta;
                    ckSabado.Checked = value.Sabado;
                    ckDomingo.Checked = value.Domingo;
                    ckFeriado.Checked = value.Feriados;
                    dtSemanaInicio.Time = value.HoraInicio;
                    dtSemanaFinal.Time = value.HoraFinal;
                    dtFimInicio.Time = value.HoraInicioFimS;
                    dtFimFinal.Time = value.HoraFinalFimS;

                // Uses the combo text, so the selected number must already match the route; route
                // 60 has its description forced and save, delete and associate disabled whatever
                // the DTO holds.
                if (cbxNumero.Text == "60")
                {
                    txtDescricao.Text = "RESERVADO";
                    btnSalvar.Enabled = false;
                    btnExcluir.Enabled = false;
                    btnAssociaEquipamentoRota.Enabled = false;
                }
                else
                {
                    btnSalvar.Enabled = !Cancelado;
                    // Codigo above 0 marks a stored route: the caption becomes ATUALIZAR and
                    // delete and associate are enabled; 0 or less means a new route that can only
                    // be saved.
                    btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                    btnExcluir.Enabled = value.Codigo > 0;
                    btnAssociaEquipamentoRota.Enabled = value.Codigo > 0;
                }

            }
        }

        public System.Collections.Generic.List<PRO_RotaUniversalDTO> ListaRotas
        {
            set
            {
                // Clears before rebinding, then resizes the columns to fit the new rows.
                BSRotaUniversalDTO.Clear();
                BSRotaUniversalDTO.DataSource = value;
                gvRotas.BestFitColumns();
            }            
        }

        public frmRotas(int pCodigoCliente)
        {
            // Controls must exist before the business object is created with this view and before
            // any Rota access.
            InitializeComponent();
            _negocios = new RotaNegocios(this);
            CodigoCliente = pCodigoCliente;
        }

        /// <summary>
        /// Runs the one-argument constructor first, then sets the read-only mode.
        /// </summary>
        public frmRotas(int pCodigoCliente, bool pCancelado) : this(pCodigoCliente)
        {
            Cancelado = pCancelado;
        }

        private void frmRotas_Load(object sender, EventArgs e)
        {
            for (int i = 1; i <= 64; i++)
            {
                // Items are the numbers 1 to 64, so item position plus one equals the route
                // number.
                cbxNumero.Properties.Items.Add(i);
            }

            // Selecting index 0 raises SelectedIndexChanged, which loads route 1 into the editor
            // before the list is fetched.
            cbxNumero.SelectedIndex = 0;
            _negocios.RetornaListaRotas();

            if (Cancelado)
                btnSalvar.Enabled = false;
        }
        private void btnAssociaEquipamentoRota_Click(object sender, EventArgs e)
        {
            // The dialog receives the DTO built from the current controls and is disposed when it
            // closes.
            using (frmAssociaEquipamentoRota frmAERota = new frmAssociaEquipamentoRota(Rota))
            {
                frmAERota.ShowDialog();
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // A description that is empty or only spaces blocks the save.
            if (txtDescricao.Text.Trim().Length <= 0)
            {
                XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                txtDescricao.Focus();
            }
            else
            {
                // Taken before the save so the audit entry records the same DTO.
                PRO_RotaUniversalDTO rota = Rota;
                if (_negocios.SalvarOuAtualizarRota())
                {
                    salvarAuditoriaSalvar(rota, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Rota, CodigoCliente), true);
                    // Re-running the selection handler reloads the route for the current number,
                    // so a newly saved route gets its Codigo and the button captions and states
                    // are refreshed.
                    cbxNumero_SelectedIndexChanged(null,null);
                }
                else
                {
                    salvarAuditoriaSalvarErro(rota, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Rota, CodigoCliente), true);
                }
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Resets every field to the defaults of an empty DTO and clears the cached route.
            Rota = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {            
            // Captured before the delete so Codigo is still available to remove the attached
            // equipment.
            PRO_RotaUniversalDTO rota = Rota;
            if (_negocios.ExcluirRota())
            {
                // Attached equipment is removed only after the route delete reports success.
                _negocios.ExcluirEquipamentosAtrelados(CodigoCliente, rota.Codigo);
                excluirAuditoriaErroSucesso(rota, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Rota, CodigoCliente), true);
            }
            else
            {
                excluirAuditoriaErroFalha(rota, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Rota, CodigoCliente), true);
            }
        }

        private void gvRotas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative row handles, such as the auto-filter row, are skipped; only a left
                // double-click loads a row.
                if (e.RowHandle >= 0)
                {
                    PRO_RotaUniversalDTO rota = (PRO_RotaUniversalDTO)gvRotas.GetRow(e.RowHandle);
                    if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
                    {
                        // The combo is moved first, which may load the route by number and updates
                        // the text the "60" check reads; the grid row then replaces that data.
                        cbxNumero.SelectedIndex = rota.NumeroRota - 1;
                        Rota = rota;

                        if (Cancelado)
                            btnSalvar.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are written to the audit log and not rethrown, so the form stays open.
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Rota, CodigoCliente), ex, true);
                return;
            }
        }
        private void cbxNumero_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the lookup while nothing is selected, for example before the items are added
            // on load.
            if (cbxNumero.EditValue != null)
                Rota = _negocios.RetornaRotaPorNumero(cbxNumero.SelectedIndex + 1);
        }

        /// <summary>
        /// The empty handlers from here down are subscribed in InitializeComponent, so removing one
        /// also requires removing its subscription there, or the form will not compile.
        /// </summary>
        private void pnlRota_Paint(object sender, PaintEventArgs e)
        {
        }

        private void tlpPrincipal_Paint(object sender, PaintEventArgs e)
        {
        }

        private void lblNumero_Click(object sender, EventArgs e)
        {
        }

        private void txtDescricao_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void lblDescricao_Click(object sender, EventArgs e)
        {
        }

        private void gpHorarioFinal_Paint(object sender, PaintEventArgs e)
        {
        }

        private void dtFimFinal_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void dtFimInicio_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void lblAteFim_Click(object sender, EventArgs e)
        {
        }

        private void lblDasFim_Click(object sender, EventArgs e)
        {
        }

        private void gpHorarioSemana_Paint(object sender, PaintEventArgs e)
        {
        }

        private void dtSemanaFinal_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void dtSemanaInicio_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void lblSemanaAte_Click(object sender, EventArgs e)
        {
        }

        private void lblSemanaDas_Click(object sender, EventArgs e)
        {
        }

        private void ckFeriado_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ckDomingo_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ckSabado_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ckSexta_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ckQuinta_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ckQuarta_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ckTerca_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ckSegunda_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void gcRotas_Click(object sender, EventArgs e)
        {
        }

        private void BSRotaUniversalDTO_CurrentChanged(object sender, EventArgs e)
        {
        }
    }
}
