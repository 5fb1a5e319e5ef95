/*
 * Lets the user edit an ADM_ParametroDTO in a PropertyGrid and closes with DialogResult.OK only
 * after InstalacaoInicialNegocios.SalvarParametros returns true. A false result or an exception
 * leaves the form open. The grid edits the very object held in _parametro, so the save works on
 * the user's changes with no copy step.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Negocios;
using Rennerio.View;
using Rennerio.WindowsForms.V2.Componentes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    /// <summary>
    /// First-run setup of the Processador (the console opens it when no parameters are loaded, and on F6): the
    /// system parameters edited and saved; OK only once they are saved. Written from its callers (new, ShowDialog == OK)
    /// and its presenter InstalacaoInicialNegocios.
    /// </summary>
    public class frmInstalacaoInicial : Form, IInstalacaoInicialView
    {
        private InstalacaoInicialNegocios _negocios;
        private ADM_ParametroDTO _parametro;

        public frmInstalacaoInicial()
        {
            InitializeComponent();
            // InitializeComponent runs first because the Parametro setter writes to pgParametro,
            // and the presenter may set Parametro while it is being built.
            _negocios = new InstalacaoInicialNegocios(this);
        }

        public ADM_ParametroDTO Parametro
        {
            get { return _parametro; }
            set
            {
                // A null value becomes an empty DTO, so the grid always has an object to edit.
                _parametro = value ?? new ADM_ParametroDTO();
                pgParametro.SelectedObject = _parametro;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.SalvarParametros())
                {
                    // DialogResult is set before Close so a ShowDialog caller can tell a saved
                    // form from a cancelled one.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                    XtraMessageBox.Show("Não foi possível salvar os parâmetros.", "Atenção");
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, "INSTALAÇÃO INICIAL", false, false, true);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region COMPONENTES

        private PropertyGrid pgParametro;
        private FlowLayoutPanel flpBotoes;
        private SimpleButton btnSalvar;
        private SimpleButton btnCancelar;

        private void InitializeComponent()
        {
            pgParametro = new PropertyGrid();
            flpBotoes = new FlowLayoutPanel();
            btnSalvar = new SimpleButton { Text = "SALVAR", Width = 120 };
            btnCancelar = new SimpleButton { Text = "CANCELAR", Width = 120 };

            pgParametro.Dock = DockStyle.Fill;
            flpBotoes.Dock = DockStyle.Bottom;
            flpBotoes.Height = 35;
            flpBotoes.Controls.AddRange(new Control[] { btnSalvar, btnCancelar });
            btnSalvar.Click += btnSalvar_Click;
            btnCancelar.Click += btnCancelar_Click;

            Controls.Add(pgParametro);
            Controls.Add(flpBotoes);
            ClientSize = new System.Drawing.Size(600, 700);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "INSTALAÇÃO INICIAL";
        }

        #endregion
    }
}
