using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.WindowsForms.V2.Componentes;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// The shape the plain registrations (the console's frmPlacaLinear, frmSocket, frmSerial; the administrator's
    /// frmComandoSSH, frmContactID, frmPrestador, frmMural) share: the list of
    /// registered items, the item picked from it (or a new one) edited beside it, and NOVO / SALVAR / EXCLUIR. Each
    /// registration says how it loads, validates, saves and deletes through its presenter.
    /// </summary>
    public abstract class frmCadastroProcessador<T> : Form where T : class
    {
        private T _item;

        protected frmCadastroProcessador(string pTitulo)
        {
            InitializeComponent();
            Text = pTitulo;
        }

        /// <summary>The item being edited; null gives a new one.</summary>
        protected T Item
        {
            get { return _item; }
            set
            {
                _item = value ?? NovoItem();
                pgItem.SelectedObject = _item;
            }
        }

        protected object Lista
        {
            set { gcItens.DataSource = value; }
        }

        protected abstract T NovoItem();
        protected abstract void Recarregar();
        /// <summary>The warning shown when the item cannot be saved as it is, or null.</summary>
        protected abstract string Validar(T pItem);
        protected abstract bool Salvar();
        protected abstract bool Existe(T pItem);
        protected abstract string Nome(T pItem);
        protected abstract void Excluir(T pItem);

        private void frmCadastroProcessador_Load(object sender, EventArgs e)
        {
            T chamado = Item;
            Recarregar();
            // The item the caller set stays (the list's first row, focused as it loads, does not take its place); a new
            // item is made again, for the client the caller may have set after construction.
            Item = chamado != null && Existe(chamado) ? chamado : null;
        }

        private void gvItens_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
                Item = (T)gvItens.GetFocusedRow();
        }

        private void gvItens_RowClick(object sender, RowClickEventArgs e)
        {
            // The row already focused (the first one after a reload) changes no focus: its click picks it.
            Item = (T)gvItens.GetRow(e.RowHandle);
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Item = null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                string aviso = Validar(Item);
                if (aviso != null)
                {
                    XtraMessageBox.Show(aviso, "Atenção");
                    return;
                }
                if (Salvar())
                {
                    Recarregar();
                    XtraMessageBox.Show("Salvo com sucesso", "Sucesso");
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, Text, false, false, true);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Existe(Item) && MBoxUtil.Abrir("Atenção", "Deseja excluir " + Nome(Item) + "?", Text, true) == DialogResult.Yes)
                {
                    Excluir(Item);
                    Recarregar();
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, Text, false, false, true);
            }
        }

        #region COMPONENTES

        protected GridControl gcItens;
        protected GridView gvItens;
        protected PropertyGrid pgItem;
        protected FlowLayoutPanel flpBotoes;
        protected SimpleButton btnNovo;
        protected SimpleButton btnSalvar;
        protected SimpleButton btnExcluir;

        private void InitializeComponent()
        {
            gcItens = new GridControl();
            gvItens = new GridView(gcItens);
            pgItem = new PropertyGrid();
            flpBotoes = new FlowLayoutPanel();
            btnNovo = new SimpleButton { Text = "NOVO", Width = 120 };
            btnSalvar = new SimpleButton { Text = "SALVAR", Width = 120 };
            btnExcluir = new SimpleButton { Text = "EXCLUIR", Width = 120 };

            gcItens.MainView = gvItens;
            gcItens.Dock = DockStyle.Fill;
            gvItens.FocusedRowChanged += gvItens_FocusedRowChanged;
            gvItens.RowClick += gvItens_RowClick;
            pgItem.Dock = DockStyle.Right;
            pgItem.Width = 380;
            flpBotoes.Dock = DockStyle.Bottom;
            flpBotoes.Height = 35;
            flpBotoes.Controls.AddRange(new Control[] { btnNovo, btnSalvar, btnExcluir });
            btnNovo.Click += btnNovo_Click;
            btnSalvar.Click += btnSalvar_Click;
            btnExcluir.Click += btnExcluir_Click;

            Controls.Add(gcItens);
            Controls.Add(pgItem);
            Controls.Add(flpBotoes);
            ClientSize = new System.Drawing.Size(1000, 550);
            StartPosition = FormStartPosition.CenterParent;
            Load += frmCadastroProcessador_Load;
        }

        #endregion
    }
}
