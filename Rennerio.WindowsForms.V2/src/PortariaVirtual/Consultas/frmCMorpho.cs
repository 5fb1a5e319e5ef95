#region Usings

using DevExpress.XtraEditors;
using System;

#endregion Usings

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    /// <summary>
    /// Classe padrão que controla o formulário de Consulta de Morpho's
    /// </summary>
    public partial class frmCMorpho : System.Windows.Forms.Form, View.V2.PortariaVirtual.Consultas.ICMorphoView
    {
        #region Privates

        private Negocios.V2.PortariaVirtual.Consultas.CMorphoNegocios _negocios;
        private Classes.PRO_IdemiaMorphoDTO _morpho;

        #endregion Privates

        #region Construtor

        /// <summary>
        /// Construtor padrão do formulário
        /// </summary>
        /// <param name="pCosulta">Tipo da consulta</param>
        /// <param name="pCodigoCliente">Código numérico do cliente</param>
        public frmCMorpho(int pCosulta = (int)Global.TipoConsulta.TodosRegistros, int pCodigoCliente = 0)
        {
            InitializeComponent();
            Consulta = pCosulta;
            CodigoCliente = pCodigoCliente;
            _negocios = new Negocios.V2.PortariaVirtual.Consultas.CMorphoNegocios(this);
        }

        #endregion Construtor

        #region Metodos

        /// <summary>
        /// Captura a lista de morpho's existentes
        /// </summary>
        public System.Collections.Generic.List<Classes.PRO_IdemiaMorphoDTO> ListaMorpho
        {
            set
            {
                // Clearing before rebinding drops rows from a previous list; BestFitColumns then
                // sizes columns to the new data.
                BSIdemiaMorphoDTO.Clear();
                BSIdemiaMorphoDTO.DataSource = value;
                gvMorphos.BestFitColumns();
            }
        }

        /// <summary>
        /// Retorna o Morpho selecionado pelo usuário com dois cliques
        /// </summary>
        public Classes.PRO_IdemiaMorphoDTO MorphoSelecionado
        {
            get
            {
                return _morpho;
            }
            set
            {
                _morpho = value;
            }
        }

        /// <summary>
        /// Tipo da consulta
        /// </summary>
        public int Consulta { get; set; }

        /// <summary>
        /// Código numérico do cliente
        /// </summary>
        public int CodigoCliente { get; set; }

        #endregion Metodos

        #region Eventos

        /// <summary>
        /// Evento padrão de carregamento do Formulário
        /// </summary>
        /// <param name="sender">Objeto que originou a ação</param>
        /// <param name="e">Evento do formulário</param>
        private void frmCMorpho_Load(object sender, EventArgs e)
        {
            // The list is requested on Load, not in the constructor, so the grid exists before the
            // business layer pushes ListaMorpho.
            _negocios.RetornaListaConsulta();
        }

        /// <summary>
        /// Colours only rows flagged PontoDeColeta; other rows keep the grid's default appearance,
        /// so clearing the flag needs no reset.
        /// </summary>
        private void gvMorphos_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                // Negative handles are the auto-filter row and group rows, which have no DTO
                // behind them and would fail the cast.
                if (e.RowHandle >= 0)
                {
                    Classes.PRO_IdemiaMorphoDTO morpho = (Classes.PRO_IdemiaMorphoDTO)gvMorphos.GetRow(e.RowHandle);

                    if (morpho.PontoDeColeta)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.SteelBlue;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                }
            }
            catch (Exception erro)
            {
                System.Diagnostics.Debug.Print(erro.Message);
                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", erro, "");
            }
        }

        /// <summary>
        /// Evento de clique na célula da grid que executa a ação de passar o morpho selecionado para o master
        /// </summary>
        /// <param name="sender">Objeto que originou a ação</param>
        /// <param name="e">Evento da grid</param>
        private void gvMorphos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    Classes.PRO_IdemiaMorphoDTO morpho = (Classes.PRO_IdemiaMorphoDTO)gvMorphos.GetRow(e.RowHandle);

                    // The row is fetched for any click, but only a left double-click selects it;
                    // single clicks only move focus.
                    if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        MorphoSelecionado = morpho;
                        // Setting DialogResult closes a modal dialog, so MorphoSelecionado must be
                        // assigned first for the caller to read it.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
            }
            catch (Exception erro)
            {
                XtraMessageBox.Show(erro.Message, "Atenção");
                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", erro, "");
            }
        }

        #endregion Eventos
    }
}
