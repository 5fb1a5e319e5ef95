/*
 * Edits employee absence records on a form that is passed to AusenciaNegocios as its view. The
 * business object supplies employees, database time and status conversions, and it saves and
 * deletes records. The form builds and reads RH_AusenciasDTO objects through the Ausencias
 * property. Load fills the employee lookup, and each change of employee asks for that employee's
 * absences by year. Double-clicking a grid row loads it into the editors, and SALVAR sends the
 * editors' current values.
 */
using Rennerio.Classes;
using Rennerio.Negocios.RecursosHumanos.Cadastros;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.WindowsForms.RecursosHumanos.Cadastros
{
    public partial class frmAusencia : Form, Rennerio.View.RecursosHumanos.Cadastros.IAusenciaView
    {
        /// <summary>
        /// Code of the record loaded from the grid, copied into every DTO the getter builds; it
        /// starts at 0, and Limpar replaces it with the code of a new empty DTO.
        /// </summary>
        private int pCodigo = 0;

        public frmAusencia()
        {
            InitializeComponent();
            // The business object receives this form as its view, and it is created before the
            // date editors below are set from its database time.
            _negocios = new AusenciaNegocios(this);
            dtFuncionarioDataFinal.EditValue = this._negocios.DataHoraBanco();
            dtFuncionarioDataInicial.EditValue = this._negocios.DataHoraBanco();
        }

        #region Propriedades

        public RH_AusenciasDTO Ausencias
        {
            get
            {
                RH_AusenciasDTO oAusenciasDTO = new RH_AusenciasDTO();
                oAusenciasDTO.Codigo = pCodigo;
                oAusenciasDTO.CodigoFuncionario = Convert.ToInt32(luCodFuncionario.EditValue);
                oAusenciasDTO.Status = this._negocios.ConverterLegendaBanco(cbStatus.Text);
                // The date editor supplies the day and the time editor only its time of day, so
                // 17/05/2017 plus 08:30 gives 17/05/2017 08:30; a null date EditValue cannot be
                // unboxed to DateTime here.
                oAusenciasDTO.DataHoraInicial = ((DateTime)dtFuncionarioDataInicial.EditValue) + dtFuncionarioHoraInicial.Time.TimeOfDay;
                oAusenciasDTO.DataHoraFinal = ((DateTime)dtFuncionarioDataFinal.EditValue) + dtFuncionarioHoraFinal.Time.TimeOfDay;
                oAusenciasDTO.Observacao = txtObservacaoAusencias.Text;
                return oAusenciasDTO;
            }
            set
            {
                // A null value resets the editors from a new DTO; the employee lookup is not set
                // here, so the current employee stays selected.
                if (value == null) value = new RH_AusenciasDTO();
                this.pCodigo = value.Codigo;
                // An empty status selects the first status in the combo instead of a converted
                // legend.
                if (value.Status.Length==0) cbStatus.SelectedIndex = 0;
                else cbStatus.EditValue = this._negocios.ConverterBancoLegenda(value.Status);
                dtFuncionarioDataInicial.EditValue = value.DataHoraInicial.Date;
                dtFuncionarioHoraInicial.EditValue = value.DataHoraInicial.TimeOfDay;
                dtFuncionarioDataFinal.EditValue = value.DataHoraFinal.Date;
                dtFuncionarioHoraFinal.EditValue = value.DataHoraFinal.TimeOfDay;
                txtObservacaoAusencias.Text = value.Observacao;
            }
        }

        public List<RH_AusenciasDTO> ListaAusencias
        {
            set
            {
                // Clearing before binding leaves the grid showing only the newest list.
                BSAusenciasDTO.Clear();
                BSAusenciasDTO.DataSource = value;
            }
        }

        #endregion Propriedades

        #region Botões

        private void btnCadastrarAusencia_Click(object sender, EventArgs e)
        {
            if (_negocios.GravarAusencias(this.Ausencias))
            {
                DateTime dataInicial = new DateTime(this._negocios.DataHoraBanco().Year, this._negocios.DataHoraBanco().Month, this._negocios.DataHoraBanco().Day, 0, 0, 0);
                DateTime dataFinal = new DateTime(this._negocios.DataHoraBanco().Year, this._negocios.DataHoraBanco().Month, this._negocios.DataHoraBanco().Day, 23, 59, 59);

                MessageBox.Show("AUSENCIA SALVA COM SUCESSO.", "SUCESSO");
            }
        }

        private void frmAusencia_Load(object sender, EventArgs e)
        {
            List<RH_FuncionarioDTO> func = _negocios.RetornarTodosFuncionario();
            luCodFuncionario.Properties.DataSource = func;
            cbStatus.SelectedIndex = 0;
            // Saving stays disabled unless at least one employee is returned, because the getter
            // reads the employee code from the lookup.
            btnCadastrarAusencia.Enabled = false;
            DateTime dataAtual = _negocios.DataHoraBanco();
            if (func != null && func.Count > 0)
            {
                btnCadastrarAusencia.Enabled = true;
                // Each code is paired with its name, so the grid's employee column, which holds
                // codes, shows names.
                foreach (RH_FuncionarioDTO fu in func)
                    repositoryItemCheckedFuncionario.Items.Add(fu.Codigo, fu.NomeFuncionario);

                luCodFuncionario.ItemIndex = 0;
                _negocios.RetornarListaAusenciasPorAno(Convert.ToInt32(luCodFuncionario.EditValue));
            }
            else
                btnCadastrarAusencia.Enabled = false;
            // The database date without its time replaces the full date and time set in the
            // constructor.
            dtFuncionarioDataInicial.EditValue = dataAtual.Date;
            dtFuncionarioDataFinal.EditValue = dataAtual.Date;
        }

        #endregion Botões

        #region Eventos da grid 
        private void gvAusencias_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // A single right click opens the delete menu at the cursor, and a double left
                // click loads the focused row through the Ausencias setter, which also sets
                // pCodigo.
                if (e.Clicks == 1 && e.Button == System.Windows.Forms.MouseButtons.Right)
                    cmsAusencia.Show(Control.MousePosition);
                else if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left) {
                    Ausencias = (RH_AusenciasDTO)this.gvAusencias.GetFocusedRow();
                }

            }
            catch (Exception ex)
            { throw ex; }
        }

        private void tsmExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                RH_AusenciasDTO aus = (RH_AusenciasDTO)this.gvAusencias.GetFocusedRow();
                // The focused row is passed unchanged to ExcluirAusencias, and its boolean result
                // picks which message is shown.
                if (this._negocios.ExcluirAusencias(aus))
                    MessageBox.Show("AUSÊNCIA EXCLUIR COM SUCESSO!", "SUCESSO");
                else MessageBox.Show("NÃO FOI POSSIVEL EXCLUIR!", "ERRO");
            }
            catch (Exception ex)
            { throw ex; }
        }

        #endregion Eventos da grid

        #region Btn Limpar

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.Ausencias = null;
            // The null reset leaves the dates from the empty DTO, so they are replaced with the
            // database date.
            DateTime dataAtual = this._negocios.DataHoraBanco();
            dtFuncionarioDataInicial.EditValue = dataAtual.Date;
            dtFuncionarioDataFinal.EditValue = dataAtual.Date;
        }
        #endregion Btn Limpar

        #region Seleciona Combo | Functionari

        private void luCodFuncionario_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Every change of the selected employee reloads that employee's absence list by
                // year.
                this._negocios.RetornarListaAusenciasPorAno(Convert.ToInt32(luCodFuncionario.EditValue));
            }
            catch (Exception ex)
            {
                throw ex; 
            }
        }
        #endregion
    }
}
