/*
 * Shows a client's residents in a read-only grid and lets the user pick one with a left
 * double-click. The constructor creates the business object with this form as its view and asks it
 * at once for a list chosen by query type and the Tudo flag. Rows reach the grid only through the
 * ListaResidente setter. A pick is stored in ResidenteSelecionado and closes the dialog with OK,
 * so callers read it afterwards. With Tudo set, rows are colored by Auxiliar and Observacao.
 */
#region Usings

using DevExpress.XtraEditors;
using System;

#endregion Usings

namespace Rennerio.WindowsForms.V2.Monitoramento.Consultas
{
    /// <summary>
    /// Classe padrão que controla o formulário de Consulta de Residentes
    /// </summary>
    public partial class frmCResidentes : System.Windows.Forms.Form, View.Monitoramento.Consultas.ICResidentesView
    {
        #region Privates

        private Rennerio.Negocios.Monitoramento.Consultas.CResidentesNegocios _negocios;
        /// <summary>
        /// When true, the full list is requested and gvResidentes_RowStyle colors each row.
        /// </summary>
        bool Tudo = false;
        private Classes.PRT_ResidenteDTO _residenteSelecionado = null;

        #endregion Privates

        #region Construtor

        /// <summary>
        /// Construtor padrão do formulário
        /// </summary>
        /// <param name="pTipoConsulta">Tipo da consulta</param>
        /// <param name="pCodigoCliente">Código numérico do cliente</param>
        public frmCResidentes(int pTipoConsulta = (int)Global.TipoConsulta.TodosRegistros, int pCodigoCliente = 0, bool pTudo = false)
        {
            InitializeComponent();
            Tudo = pTudo;
            // Created before the switch because every load below goes through this object, which
            // gets the form as its view.
            _negocios = new Rennerio.Negocios.Monitoramento.Consultas.CResidentesNegocios(this);
            // A pTipoConsulta matching neither case requests nothing, so the grid stays empty.
            switch (pTipoConsulta)
            {
                // Caso a consulta seja referente a todos os registros
                case (int)Global.TipoConsulta.TodosRegistros:

                    if (!pTudo)
                        _negocios.RetornarListaResidentesPorCliente(pCodigoCliente);
                    else
                        _negocios.RetornarListaResidentesPorClienteTudo(pCodigoCliente);

                    break;

                // Caso a consulta seja relacionada ao controle de acesso
                case (int)Global.TipoConsulta.RetornarComImagem:
                    _negocios.RetornarListaResidentesPorClienteComImagem(pCodigoCliente);
                    break;
            }
        }

        #endregion Construtor

        #region Metodos

        /// <summary>
        /// Captura a lista de residentes existentes
        /// </summary>
        public System.Collections.Generic.List<Classes.PRT_ResidenteDTO> ListaResidente
        {
            set
            {
                // The old rows are cleared before the new list is bound, and the columns are then
                // resized to fit the new content.
                BSResidenteDTO.Clear();
                BSResidenteDTO.DataSource = value;
                gvResidentes.BestFitColumns();
            }
        }

        /// <summary>
        /// Retorna o residente selecionado pelo usuário
        /// </summary>
        public Classes.PRT_ResidenteDTO ResidenteSelecionado
        {
            get
            {
                return _residenteSelecionado;
            }
            set
            {
                _residenteSelecionado = value;
            }
        }

        #endregion Metodos

        #region Eventos

        private void gvResidentes_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // Negative handles are non-data rows such as the auto-filter row, so clicks on
                // them are ignored.
                if (e.RowHandle >= 0)
                {
                    // A single click or a right button does nothing, so only a left double-click
                    // selects.
                    if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
                    {
                        Classes.PRT_ResidenteDTO residente = (Classes.PRT_ResidenteDTO)gvResidentes.GetFocusedRow();
                        ResidenteSelecionado = residente;
                        // Setting DialogResult closes a form shown modally, handing
                        // ResidenteSelecionado back to the caller.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void gvResidentes_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Without Tudo, rows keep the grid's default look.
            if (Tudo)
            {
                // GetRow can give null for handles with no data object, hence the check below.
                Classes.PRT_ResidenteDTO residente = (Classes.PRT_ResidenteDTO)gvResidentes.GetRow(e.RowHandle);
                if (residente != null)
                {
                    // A row with a non-null Observacao and Auxiliar "FUNCIONARIO" turns salmon,
                    // one with "AUTORIZADO" turns yellow, and any other row turns green, even
                    // "FUNCIONARIO" with a null Observacao.
                    if (residente.Observacao != null && residente.Auxiliar == "FUNCIONARIO")
                        e.Appearance.BackColor = System.Drawing.Color.LightSalmon;
                    else if (residente.Observacao != null && residente.Auxiliar == "AUTORIZADO")
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                    else
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                    // Black text is set for every colored row so it stays readable on the light
                    // backgrounds.
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
        }

        private void frmCResidentes_Load(object sender, EventArgs e)
        {
        }

        #endregion Eventos

    }
}
