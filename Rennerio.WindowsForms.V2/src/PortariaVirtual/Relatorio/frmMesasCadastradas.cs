/*
 * Shows desk records in a read-only grid with print preview. The constructor passes this form to a
 * business object as its view, the Load handler asks that object for the list, and the Mesas
 * setter rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.View.Monitoramento.Relatorio;
using Rennerio.Negocios.Monitoramento.Relatorio;
using Rennerio.WindowsForms.V2.Properties;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    public partial class frmMesasCadastradas : Form, IMesaRelatorioView
    {
        private MesasRelatorioNegocios _negocios;

        public List<ADM_MesaDTO> Mesas
        {
            set
            {
                BSMesaDTO.Clear();
                BSMesaDTO.DataSource = value;
                // Runs after the rebind so column widths fit the new rows.
                gvMesas.BestFitColumns();
            }
        }

        public frmMesasCadastradas()
        {
            InitializeComponent();

            _negocios = new MesasRelatorioNegocios(this);
        }

        private void frmMesasCadastradas_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaMesas();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            gcMesas.ShowPrintPreview();
        }
    }
}
