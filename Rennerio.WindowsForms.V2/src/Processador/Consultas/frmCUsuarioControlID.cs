/*
 * Shows the registered Control ID users passed in, in a read-only grid, and returns the one the
 * user double-clicks. A left double-click on a data row puts the focused row in UsuarioSelecionado
 * and sets DialogResult to OK. If the form closes any other way, UsuarioSelecionado stays null.
 */
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Consultas
{
    public partial class frmCUsuarioControlID : Form
    {
        public PRT_BiometriaControlIDDTO UsuarioSelecionado { get => _usuarioSelecionado; set => _usuarioSelecionado = value; }

        private PRT_BiometriaControlIDDTO _usuarioSelecionado = null;


        public frmCUsuarioControlID(List<PRT_BiometriaControlIDDTO> pListaUsuariosCadastrados)
        {
            InitializeComponent();
            BSUsuarioControlIDDTO.Clear();
            // The caller's list is bound as it is, with no filtering.
            BSUsuarioControlIDDTO.DataSource = pListaUsuariosCadastrados;
            gvApartamentos.BestFitColumns();

        }

        private void gvApartamentos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative row handles, such as the auto-filter row, are ignored.
            if (e.RowHandle >= 0)
            {
                if ((e.Clicks == 2) && (e.Button == System.Windows.Forms.MouseButtons.Left))
                {
                    UsuarioSelecionado = (PRT_BiometriaControlIDDTO)gvApartamentos.GetFocusedRow();
                    DialogResult = DialogResult.OK;
                }
            }
        }

        private void frmCUsuarioControlID_Load(object sender, EventArgs e)
        {

        }
    }
}
