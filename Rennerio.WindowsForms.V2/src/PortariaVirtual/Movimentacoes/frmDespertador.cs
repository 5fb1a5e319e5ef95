/*
 * Edits the alarm records of one client. The form passes itself to DespertadorNegocios as its view
 * and calls it with no arguments, while exposing the record being edited through Despertador and
 * CodigoCliente and receiving the list through ListaAlarme. Load fills the grid, and the grid
 * double-click loads a row into the editor. The save, delete and clear buttons then act on
 * whatever the editor holds. When Cancelado is true, the form opens read-only for save and delete.
 */
using Rennerio.Negocios.V2.PortariaVirtual.Movimentacoes;
using System;
using System.Windows.Forms;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmDespertador : Form, IDespertadorView
    {
        private DespertadorNegocios _negocios;
        /// <summary>
        /// When true, save and delete stay disabled for the life of the form.
        /// </summary>
        private bool Cancelado = false;

        public frmDespertador(int pCodigoCliente, PRT_DespertadorDTO pDespertador = null)
        {
            // Must run before the Despertador assignment below, since its setter writes to the
            // controls.
            InitializeComponent();
            _negocios = new DespertadorNegocios(this);

            CodigoCliente = pCodigoCliente;
            Despertador = pDespertador;
        }

        public frmDespertador(int pCodigoCliente, bool pCancelado, PRT_DespertadorDTO pDespertador = null) : this(pCodigoCliente, pDespertador)
        {
            // This runs after the chained constructor, so that setter saw Cancelado as false and
            // may have enabled delete. frmDespertador_Load disables it again.
            Cancelado = pCancelado;
        }


        private PRT_DespertadorDTO _despertador = null;

        public int CodigoCliente { get; set; }

        /// <summary>
        /// The getter rebuilds the DTO from the controls on every read and reuses the same
        /// instance. It never sets Codigo, so a record loaded with Codigo 7 keeps 7 and is treated
        /// as an update.
        /// </summary>
        public PRT_DespertadorDTO Despertador
        {
            get
            {
                if (_despertador == null) _despertador = new PRT_DespertadorDTO();
                _despertador.CodigoCliente = CodigoCliente;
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
                _despertador.Observacao = rtxtObservacao.Text.Trim();
                return _despertador;
            }
            set
            {
                // The raw value, including null, is stored before the substitution below. After a
                // clear, the next read creates a fresh DTO whose Codigo is the default value.
                _despertador = value;
                if (value == null) value = new PRT_DespertadorDTO();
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

                // For example, Codigo 0 shows "SALVAR" and Codigo 12 shows "ATUALIZAR".
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;

            }
        }

        public List<PRT_DespertadorDTO> ListaAlarme
        {
            set 
            {
                // Clears the current items before binding the new list in their place.
                BSDespertadorDTO.Clear();
                BSDespertadorDTO.DataSource = value;
            }
        }

        private void frmDespertador_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaDespertadores();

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
                // Trim makes a description made only of spaces count as empty.
                if (txtDescricao.Text.Trim().Length <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("A descrição deve ser preenchida!", "Atenção");
                    txtDescricao.Focus();
                    return;
                }

                if (_negocios.SalvarOuAtualizarDespertador())
                    DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com successo.", "Atenção");
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao salvar.", "Atenção");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
                // The error is shown first, then logged with the form's type name.
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Goes through the setter, which blanks the fields and resets the buttons for a new
            // record.
            Despertador = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirDespertador())
                DevExpress.XtraEditors.XtraMessageBox.Show("Excluído com successo.", "Atenção");
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao salvar.", "Atenção");
        }

        private void gvAlarmes_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, so only real rows are loaded.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        // The editor now holds the grid's own row object, so the getter's writes
                        // land in that list item.
                        Despertador = (PRT_DespertadorDTO)gvAlarmes.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
    }
}
