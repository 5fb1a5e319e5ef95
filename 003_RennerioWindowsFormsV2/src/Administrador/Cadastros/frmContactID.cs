using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.View.Administrador.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    /// <summary>
    /// Contact ID codes of the alarm events: the list, and the code picked from it edited beside it.
    /// </summary>
    public class frmContactID : Form, IContactIDView
    {
        private ContactIDNegocios _negocios;
        private ADM_ContactIDDTO _contactID;

        public frmContactID()
        {
            InitializeComponent();
            _negocios = new ContactIDNegocios(this);
        }

        #region PROPRIEDADES

        public ADM_ContactIDDTO ContactID
        {
            get { return _contactID; }
            set
            {
                _contactID = value ?? new ADM_ContactIDDTO();
                pgContactID.SelectedObject = _contactID;
            }
        }

        public List<ADM_ContactIDDTO> ListaContactID
        {
            set { gcContactID.DataSource = value; }
        }

        #endregion

        #region EVENTOS

        private void frmContactID_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaContactID();
            ContactID = null;
        }

        private void gvContactID_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
                ContactID = (ADM_ContactIDDTO)gvContactID.GetFocusedRow();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            ContactID = null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(ContactID.Codigo))
                {
                    XtraMessageBox.Show("Informe o código do Contact ID.", "Atenção");
                    return;
                }
                if (_negocios.GravarContactID(ContactID))
                    XtraMessageBox.Show("Salvo com sucesso", "Atenção");
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, "CONTACT ID", false, false, true);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(ContactID.Codigo) && MBoxUtil.Abrir("Atenção", "Deseja excluir o Contact ID " + ContactID.Codigo + "?", "CONTACT ID", true) == DialogResult.Yes)
                    _negocios.Excluir(ContactID);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, "CONTACT ID", false, false, true);
            }
        }

        #endregion

        #region COMPONENTES

        private GridControl gcContactID;
        private GridView gvContactID;
        private PropertyGrid pgContactID;
        private FlowLayoutPanel flpBotoes;
        private SimpleButton btnNovo;
        private SimpleButton btnSalvar;
        private SimpleButton btnExcluir;

        private void InitializeComponent()
        {
            gcContactID = new GridControl();
            gvContactID = new GridView(gcContactID);
            pgContactID = new PropertyGrid();
            flpBotoes = new FlowLayoutPanel();
            btnNovo = new SimpleButton { Text = "NOVO", Width = 120 };
            btnSalvar = new SimpleButton { Text = "SALVAR", Width = 120 };
            btnExcluir = new SimpleButton { Text = "EXCLUIR", Width = 120 };

            gcContactID.MainView = gvContactID;
            gcContactID.Dock = DockStyle.Fill;
            gvContactID.FocusedRowChanged += gvContactID_FocusedRowChanged;
            pgContactID.Dock = DockStyle.Right;
            pgContactID.Width = 340;
            flpBotoes.Dock = DockStyle.Bottom;
            flpBotoes.Height = 35;
            flpBotoes.Controls.AddRange(new Control[] { btnNovo, btnSalvar, btnExcluir });
            btnNovo.Click += btnNovo_Click;
            btnSalvar.Click += btnSalvar_Click;
            btnExcluir.Click += btnExcluir_Click;

            Controls.Add(gcContactID);
            Controls.Add(pgContactID);
            Controls.Add(flpBotoes);
            ClientSize = new System.Drawing.Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            Text = "CONTACT ID";
            Load += frmContactID_Load;
        }

        #endregion
    }
}
