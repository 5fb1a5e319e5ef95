/*
 * Shows the visitor records handed in by the caller in a read-only grid. Whenever a row gains
 * focus, a side panel shows that visitor's photo and five text lines. The photo is loaded through
 * a business object that has this form as its view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios.Monitoramento.Relatorio;
using Rennerio.View.Monitoramento.Relatorio;
using DevExpress.XtraGrid.Views.Base;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    public partial class frmFichaVisitante : Form, IFichaVisitanteView
    {
        private FichaVisitanteNegocios _negocios;

        public frmFichaVisitante(List<PRT_VisitanteDTO> listaVisitantes)
        {
            InitializeComponent();

            _negocios = new FichaVisitanteNegocios(this);

            // Replaces the design-time type on the binding source with the actual rows, which
            // fills the grid.
            BSVisitanteDTO.DataSource = listaVisitantes;
        }

        private void frmFichaVisitante_Load(object sender, EventArgs e)
        {

        }

        private void gvFichaVisitante_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            
        }

        private void gvFichaVisitante_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Negative handles, such as the auto-filter row, have no record behind them, so the
            // panel keeps its last contents.
            if (e.FocusedRowHandle < 0) return;

            PRT_VisitanteDTO visitante = (PRT_VisitanteDTO)gvFichaVisitante.GetRow(e.FocusedRowHandle);

            if (visitante != null)
            {
                // A code of zero or less means there is no stored photo, so the photo is cleared
                // without a lookup.
                if (visitante.CodigoImagem > 0)
                {
                    PRT_ImagemDTO img = _negocios.RetornaImagemPorCodigo(visitante.CodigoImagem);

                    if (img != null)
                    {
                        // The old image is disposed only after the new one is assigned, so the
                        // picture box never paints a disposed image.
                        Image imagemAnterior = pbxFoto.Image;
                        pbxFoto.Image = UtilClasses.ConverteArrayEmImagem(img.Imagem);
                        if (imagemAnterior != null) imagemAnterior.Dispose();
                        pbxFoto.Refresh();
                    }
                    else
                    {
                        pbxFoto.Image = null;
                        pbxFoto.Refresh();
                    }
                }
                else
                {
                    pbxFoto.Image = null;
                    pbxFoto.Refresh();
                }

                labelControl1.Text = @"Local: " + visitante.Local;
                labelControl2.Text = @"Nome: " + visitante.NomeVisitante;
                // The document type's own text serves as the caption for the document number.
                labelControl3.Text = visitante.TipoDocumento + @": " + visitante.Documento;
                labelControl4.Text = @"Objetivo: " + visitante.Observacao;
                labelControl5.Text = @"Liberado por: " + visitante.LiberadoPor;
            }
        }
    }
}
