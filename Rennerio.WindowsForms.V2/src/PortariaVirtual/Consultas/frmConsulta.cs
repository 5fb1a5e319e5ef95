using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    /// <summary>
    /// The shape the lookups written from their callers share (frmCFrase, frmCRotaHorarioPersonalizado,
    /// frmCLeitorFacial, frmFecharEvento): the rows their presenter lists, and a double click on one answers OK with it
    /// in Selecionado.
    /// </summary>
    public abstract class frmConsulta<T> : Form where T : class
    {
        protected readonly GridControl gcLista = new GridControl();
        protected readonly GridView gvLista;

        protected frmConsulta(string pTitulo, Size pTamanho)
        {
            gvLista = new GridView(gcLista);
            Text = pTitulo;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = pTamanho;
            gcLista.Dock = DockStyle.Fill;
            gcLista.MainView = gvLista;
            gvLista.OptionsBehavior.Editable = false;
            gvLista.RowClick += gvLista_RowClick;
            Controls.Add(gcLista);
        }

        /// <summary>The row picked by the double click.</summary>
        protected T Selecionado { get; set; }

        protected object Lista
        {
            set { gcLista.DataSource = value; }
        }

        private void gvLista_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle >= 0 && e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                Selecionado = (T)gvLista.GetRow(e.RowHandle);
                DialogResult = DialogResult.OK;
            }
        }
    }
}
