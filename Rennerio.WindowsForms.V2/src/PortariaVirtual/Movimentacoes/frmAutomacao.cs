/*
 * A window for editing the alarms of one client: description, time, weekdays, validity period,
 * trigger device and notes. The form passes itself as the view to an AutomacaoNegocios instance.
 * Load, save and delete call that object without passing any alarm data, so they depend on the
 * view's Despertador, ListaAlarme and ListaAcionadores properties. Double-clicking a grid row
 * loads that alarm into the editor, and Limpar empties it. The Cancelado flag blocks saving and
 * deleting.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmAutomacao : Form, View.V2.PortariaVirtual.Movimentacoes.IAutomacaoView
    {
        /// <summary>
        /// Written into every alarm the Despertador getter builds, so each alarm edited here
        /// carries this client's code.
        /// </summary>
        public int CodigoCliente { get; set; }

        private AutomacaoNegocios _negocios;

        /// <summary>
        /// Set only by the second constructor, which first runs the chained constructor with this
        /// still false.
        /// </summary>
        bool Cancelado = false;

        private PRT_DespertadorDTO _despertador = null;

        private PRT_DespertadorDTO _acionadores = null;

        public frmAutomacao(int pCodigoCliente, PRT_DespertadorDTO pDespertador = null)
        {
            InitializeComponent();

            _negocios = new AutomacaoNegocios(this);

            CodigoCliente = pCodigoCliente;
            // Uses the setter, so the controls show the given alarm, or empty fields when it is
            // null.
            this.Despertador = pDespertador;
            this._acionadores = null;
        }

        /// <summary>
        /// The chained constructor runs first, so its setter call sees Cancelado as false and may
        /// enable delete; the Load handler disables both buttons afterwards.
        /// </summary>
        public frmAutomacao(int pCodigoCliente, bool pCancelado, PRT_DespertadorDTO pDespertador = null) : this(pCodigoCliente, pDespertador)
        {
            this.Cancelado = pCancelado;
        }

        public PRT_DespertadorDTO Despertador
        {
            // Every read rewrites the last assigned DTO from the controls, so that alarm's Codigo
            // survives the edit; after a null assignment, the first read creates a new DTO whose
            // Codigo is zero.
            get
            {
                if (_despertador == null)
                    _despertador = new PRT_DespertadorDTO();

                _despertador.CodigoCliente = this.CodigoCliente;

                _despertador.Descricao = txtDescricao.Text.Trim();
                _despertador.Hora = tmrHora.Time;

                _despertador.Segunda = ckSeg.Checked;
                _despertador.Terca = ckTer.Checked;
                _despertador.Quarta = ckQua.Checked;
                _despertador.Quinta = ckQui.Checked;
                _despertador.Sexta = ckSex.Checked;
                _despertador.Sabado = ckSab.Checked;
                _despertador.Domingo = ckDom.Checked;

                _despertador.InicioVigencia = dtInicial.DateTime;
                _despertador.FimVigencia = dtFinal.DateTime;

                // An empty lookup yields zero; the cast requires the lookup value, the Codigo
                // member, to be an int.
                _despertador.CodigoAcionador = luAcionadores.EditValue != null ? (int)luAcionadores.EditValue : 0;

                _despertador.Observacao = rtxtObservacao.Text.Trim();

                return _despertador;
            }
            set
            {
                // The original value, null included, is stored before a blank DTO is used for
                // display, so after a clear the next getter read builds a new DTO.
                _despertador = value;

                if(value == null)
                    value = new PRT_DespertadorDTO();                

                txtDescricao.Text = value.Descricao;

                ckSeg.Checked = value.Segunda;
                ckTer.Checked = value.Terca;
                ckQua.Checked = value.Quarta;
                ckQui.Checked = value.Quinta;
                ckSex.Checked = value.Sexta;
                ckSab.Checked = value.Sabado;
                ckDom.Checked = value.Domingo;

                dtInicial.DateTime = value.InicioVigencia;
                dtFinal.DateTime = value.FimVigencia;

                tmrHora.Time = value.Hora;

                rtxtObservacao.Text = value.Observacao;

                // Cleared first so that a code of zero or less leaves the lookup on its null text
                // instead of the previous selection.
                luAcionadores.EditValue = null;

                if(value.CodigoAcionador > 0)
                    luAcionadores.EditValue = value.CodigoAcionador;

                // A code above zero means the alarm already exists: the button reads ATUALIZAR and
                // deletion is enabled unless the screen is blocked; otherwise SALVAR and deletion is disabled.
                btnSalvar.Text = value.Codigo > 0 ?  "ATUALIZAR" : "SALVAR";

                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;

            }
        }

        public List<PRT_DespertadorDTO> ListaAlarme
        {
            set
            {
                // Clears the rows before the new list becomes the grid's source.
                BSDespertadorDTO.Clear();

                BSDespertadorDTO.DataSource = value;
            }
        }

        public List<PRT_AcionadorDTO> ListaAcionadores
        {
            set
            {
                // Clears the lookup's entries before the client's trigger list becomes its source.
                BSAcionadorDTO.Clear();

                BSAcionadorDTO.DataSource = value;
            }
        }

        #region eventos de tela
        private void frmAutomacao_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaAcionadoresPorCliente(CodigoCliente);
            _negocios.RetornaListaDespertadores();

            // Runs after loading so the save and delete buttons stay disabled for a blocked
            // screen; a later load through the Despertador setter also keeps delete disabled.
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the description is checked here; text made only of spaces counts as empty.
                if (txtDescricao.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show(@"A descrição deve ser preenchida!", @"Atenção");
                    txtDescricao.Focus();
                    return;
                }

                if (_negocios.SalvarOuAtualizarDespertador())
                    XtraMessageBox.Show(@"Salvo com successo.", @"Atenção");
                else
                    XtraMessageBox.Show(@"Erro ao salvar.", @"Atenção");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, @"Atenção");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }       

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Empties every field through the setter, which also resets the button to SALVAR and
            // disables delete.
            Despertador = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirDespertador())
                XtraMessageBox.Show(@"Excluído com successo.", @"Atenção");
            else
                XtraMessageBox.Show(@"Erro ao salvar.", @"Atenção");
        }

        private void gvAlarmes_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // A negative handle is not a data row, so GetRow would give no alarm to load.
                if (e.RowHandle < 0)
                    return;

                // Only a left double-click loads an alarm; single clicks just move the grid focus.
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    // The setter keeps this grid item itself, so later getter reads write the
                    // edited values straight into that list entry.
                    Despertador = (PRT_DespertadorDTO)gvAlarmes.GetRow(e.RowHandle);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, @"Atenção");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        private void cmbAcionador_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Requests the client's trigger list again.
            _negocios.RetornaListaAcionadoresPorCliente(CodigoCliente);
        }
        #endregion
    }
}
