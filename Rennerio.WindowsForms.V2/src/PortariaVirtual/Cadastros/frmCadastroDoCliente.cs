/*
 * Base for small per-client registers: a subclass adds fields with Campo, columns to gvLista and
 * rows through BSLista, and implements the four abstract actions. Double-click, SALVAR, EXCLUIR
 * and LIMPAR route to Selecionar, Salvar, Excluir and Limpar, with save first checking the
 * required field. MostrarSelecao keeps button text and enablement in step with the selection and
 * the Cancelado flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// Cadastro simples de um cliente (blocos, áreas comuns, corpo diretivo): os campos do
    /// registro, SALVAR / EXCLUIR / LIMPAR e o grid dos registros do cliente, onde o duplo clique
    /// carrega um registro para alterar ou excluir. Um cliente cancelado só consulta. O primeiro
    /// campo é obrigatório.
    /// </summary>
    public abstract class frmCadastroDoCliente : Form
    {
        protected readonly BindingSource BSLista = new BindingSource();
        protected readonly GridControl gcLista = new GridControl();
        protected readonly GridView gvLista = new GridView();
        protected readonly SimpleButton btnSalvar = new SimpleButton();
        protected readonly SimpleButton btnExcluir = new SimpleButton();
        protected readonly SimpleButton btnLimpar = new SimpleButton();
        private readonly TableLayoutPanel tlpCampos = new TableLayoutPanel();
        /// <summary>
        /// Set by the first Campo(string) call and read by the save handler, so a derived form must
        /// add a text field that way before save can run.
        /// </summary>
        private TextEdit campoObrigatorio;
        private string nomeObrigatorio;
        protected readonly bool Cancelado;

        public int CodigoCliente { get; set; }

        protected frmCadastroDoCliente(string pTitulo, int pCodigoCliente, bool pCancelado)
        {
            Text = pTitulo;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 460);
            CodigoCliente = pCodigoCliente;
            Cancelado = pCancelado;

            // Labels get a fixed 130 px column and editors the rest; AutoSize lets the table grow
            // as Campo adds rows.
            tlpCampos.Dock = DockStyle.Top;
            tlpCampos.AutoSize = true;
            tlpCampos.ColumnCount = 2;
            tlpCampos.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            tlpCampos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

            var pnlBotoes = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40 };
            btnSalvar.Text = "SALVAR";
            btnExcluir.Text = "EXCLUIR";
            btnLimpar.Text = "LIMPAR";
            foreach (var botao in new[] { btnSalvar, btnExcluir, btnLimpar })
            {
                botao.Size = new Size(150, 30);
                pnlBotoes.Controls.Add(botao);
            }
            btnSalvar.Click += btnSalvar_Click;
            btnExcluir.Click += btnExcluir_Click;
            btnLimpar.Click += (s, e) => Limpar();

            gcLista.Dock = DockStyle.Fill;
            gcLista.MainView = gvLista;
            gvLista.GridControl = gcLista;
            gvLista.OptionsBehavior.Editable = false;
            gvLista.RowClick += gvLista_RowClick;
            gcLista.DataSource = BSLista;

            // WinForms docks from the end of the collection first, so tlpCampos takes the top,
            // pnlBotoes sits below it and gcLista fills the rest; swapping these lines changes the
            // stacking.
            Controls.Add(gcLista);
            Controls.Add(pnlBotoes);
            Controls.Add(tlpCampos);
        }

        /// <summary>Um campo de texto do registro; o primeiro é o obrigatório.</summary>
        protected TextEdit Campo(string pRotulo)
        {
            var campo = Campo(pRotulo, new TextEdit());
            if (campoObrigatorio == null)
            {
                campoObrigatorio = campo;
                // Lower-cased for the warning, so a field labelled BLOCO yields "Informe o campo
                // bloco!".
                nomeObrigatorio = pRotulo.ToLower();
            }
            return campo;
        }

        /// <summary>Um campo do registro com o editor dado (uma lista, por exemplo).</summary>
        protected T Campo<T>(string pRotulo, T pEditor) where T : Control
        {
            pEditor.Dock = DockStyle.Fill;
            // Label then editor on each call fills the two columns row by row, label left and
            // editor right.
            tlpCampos.Controls.Add(new LabelControl { Text = pRotulo + ":", Anchor = AnchorStyles.Left });
            tlpCampos.Controls.Add(pEditor);
            return pEditor;
        }

        /// <summary>Mostra o registro escolhido (null: um novo) e acerta os botões.</summary>
        protected void MostrarSelecao(bool pSelecionado)
        {
            // Example: a selected row on an active client shows ATUALIZAR with both buttons on;
            // nothing selected shows SALVAR with delete off; a cancelled client has both off
            // regardless.
            btnSalvar.Text = pSelecionado ? "ATUALIZAR" : "SALVAR";
            btnSalvar.Enabled = !Cancelado;
            btnExcluir.Enabled = pSelecionado && !Cancelado;
        }

        protected abstract void Selecionar(object pLinha);

        protected abstract void Limpar();

        protected abstract bool Salvar();

        protected abstract bool Excluir();

        private void gvLista_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative row handles are not data rows, so only a left double-click on a real row
            // reaches Selecionar with the focused row object.
            if (e.RowHandle >= 0 && e.Clicks == 2 && e.Button == MouseButtons.Left)
                Selecionar(gvLista.GetFocusedRow());
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Trimmed, so a field of only spaces counts as empty and Salvar is not called.
            if (campoObrigatorio.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Informe o campo " + nomeObrigatorio + "!", "Atenção");
                campoObrigatorio.Focus();
            }
            else if (Salvar())
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            else
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Only the enablement from MostrarSelecao keeps this from running with nothing
            // selected; the bool from Excluir alone picks the message.
            if (Excluir())
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            else
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
        }
    }
}
