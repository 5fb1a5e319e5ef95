/*
 * A generic lookup dialog. The titled constructors hand this form to ConsultaGenericaNegocios<T>
 * as its view, then ask for all records or for those matching an expression, and rows reach the
 * grid through the Lista setter. A double left click on a row stores it in Selecionado and closes
 * the dialog with OK. The grid layout is restored on Load and saved on FormClosing, in a Settings
 * property whose name comes from T.
 */
using Rennerio.Negocios.Componentes;
using Rennerio.View.Componentes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.Properties;

namespace Rennerio.WindowsForms.V2.Componentes
{
    public partial class frmGenericoConsulta<T> : Form, IConsultaGenericaView<T>
    {
        /// <summary>
        /// This is the name of the Settings property that holds this grid's layout. It stays empty
        /// until Load computes it.
        /// </summary>
        private string chaveLayout = "";
        private List<T> _lista;
        private readonly ConsultaGenericaNegocios<T> _negocios;

        public frmGenericoConsulta()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The business object receives this form as its view before any data is requested.
        /// </summary>
        public frmGenericoConsulta(string titulo)
        {
            InitializeComponent();
            this.Text = titulo;
            _negocios = new ConsultaGenericaNegocios<T>(this);
            _negocios.retornaTodosDado();
        }

        /// <summary>
        /// The expression is passed on unchanged, so only records it accepts are requested.
        /// </summary>
        public frmGenericoConsulta(string titulo, Expression<Func<T, bool>> filtro)
        {
            InitializeComponent();
            this.Text = titulo;
            _negocios = new ConsultaGenericaNegocios<T>(this);
            _negocios.retornaTodosDadoComFiltro(filtro);
        }

        /// <summary>
        /// Setting the list rebinds the grid to it and refits the columns to their content.
        /// </summary>
        public List<T> Lista
        {
            get { return _lista; }
            set
            {
                _lista = value;
                gcGenerico.DataSource = _lista;
                gvGenerico.BestFitColumns(true);
            }
        }

        public T Selecionado { get; set; }

        private void frmConsultaGenerica_Load(object sender, EventArgs e)
        {
            // For T = Ns.Cliente this gives "ConsultaNsCliente". Settings must declare a string
            // property with exactly that name, or the layout is neither restored nor saved.
            chaveLayout = ("Consulta" + typeof(T).ToString()).Replace(".", "");
            restoreLayoutMemoryStream();
        }

        private void gvGenerico_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Only a left double click selects. The row object is cast to T, and any failure
                // is shown in a message box instead of closing the form.
                if (e.Button == MouseButtons.Left && ((MouseEventArgs)e).Clicks == 2)
                {
                    Selecionado = (T)gvGenerico.GetRow(e.RowHandle);
                    // Setting DialogResult closes a modally shown form, which also runs
                    // FormClosing and saves the layout.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void frmConsultaGenerica_FormClosing(object sender, FormClosingEventArgs e)
        {
            saveLayoutMemoryStream();
        }

        private void restoreLayoutMemoryStream()
        {
            Settings set = Settings.Default;

            // The property is looked up by reflection because its name depends on T.
            var propInfo = set.GetType().GetProperty(chaveLayout);

            if (propInfo != null)
            {
                var b64 = Convert.FromBase64String(propInfo.GetValue(set) as string);

                // A zero-length decode leaves the designer's layout in place.
                if (b64 != null && b64.Length > 0)
                    using (var stream = new MemoryStream(b64))
                        gcGenerico.MainView.RestoreLayoutFromStream(stream);
            }
        }

        private void saveLayoutMemoryStream()
        {
            Settings set = Settings.Default;

            var propInfo = set.GetType().GetProperty(chaveLayout);

            if (propInfo != null)
            {
                // The layout is written to memory, converted to Base64 text and stored in the
                // property. Settings.Save then persists it, and restoreLayoutMemoryStream reads it
                // back the next time.
                using (var stream = new MemoryStream())
                {
                    gcGenerico.MainView.SaveLayoutToStream(stream);
                    stream.Seek(0, SeekOrigin.Begin);
                    var data = stream.ToArray();
                    var b64 = Convert.ToBase64String(data);
                    propInfo.SetValue(set, b64);
                    set.Save();
                }
            }
        }
    }
}
