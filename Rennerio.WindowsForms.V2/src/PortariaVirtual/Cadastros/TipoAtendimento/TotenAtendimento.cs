/*
 * Shows a totem arrival as three labels (name, unit, origin) and two combos stacked in a
 * one-column table, and exposes the operator's two picks to subclasses. ReceberDados fills
 * everything in one call. The people become the release choices, and the type's phrases followed
 * by the default phrases become the observation choices. Each list starts with a placeholder item
 * that is selected. The constructor runs it with empty values so the panel always starts in that
 * state.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Classes;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros.TipoAtendimento
{
    /// <summary>
    /// Painel do atendimento que chegou pelo totem (evento IA10): mostra quem chegou, para qual
    /// unidade e de onde, e o operador escolhe quem liberou (uma pessoa da unidade) e a observação
    /// (as frases do tipo de atendimento e as padrão). Enquanto nada é escolhido, cada escolha lê
    /// "SELECIONE".
    /// </summary>
    public abstract class TotenAtendimento : UserControl
    {
        /// <summary>
        /// Prefix of the placeholder item; with nothing chosen the combo shows it plus the title,
        /// e.g. "SELECIONE QUEM LIBEROU".
        /// </summary>
        private const string Selecione = "SELECIONE";
        private readonly LabelControl lblNome = new LabelControl();
        private readonly LabelControl lblUnidade = new LabelControl();
        private readonly LabelControl lblOrigem = new LabelControl();
        private readonly ComboBoxEdit cbxLiberadoPor = new ComboBoxEdit();
        private readonly ComboBoxEdit cbxObservacao = new ComboBoxEdit();

        protected TotenAtendimento()
        {
            var tlpToten = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 5 };
            foreach (Control c in new Control[] { lblNome, lblUnidade, lblOrigem, cbxLiberadoPor, cbxObservacao })
            {
                c.Dock = DockStyle.Top;
                tlpToten.Controls.Add(c);
            }
            // Bold 14-point version of the control's own font family, so the name stands out from
            // the other labels.
            lblNome.Font = new Font(Font.FontFamily, 14, FontStyle.Bold);
            Controls.Add(tlpToten);
            ReceberDados("", "", "", null, null, null);
        }

        protected string LiberadoPor { get { return Escolha(cbxLiberadoPor); } }

        protected string Observacao { get { return Escolha(cbxObservacao); } }

        public void ReceberDados(string pNome, string pUnidade, string pOrigem, List<PRT_PessoaDTO> pPessoas, List<ADM_FraseDTO> pFrases, List<ADM_FraseDTO> pFrasesPadrao)
        {
            lblNome.Text = pNome;
            lblUnidade.Text = "UNIDADE: " + pUnidade;
            lblOrigem.Text = "ORIGEM: " + pOrigem;
            // A null list counts as empty and leaves only the placeholder; people contribute their
            // Nome, phrases their Descricao.
            Preencher(cbxLiberadoPor, "QUEM LIBEROU", (pPessoas ?? new List<PRT_PessoaDTO>()).Select(p => p.Nome));
            Preencher(cbxObservacao, "OBSERVAÇÃO", (pFrases ?? new List<ADM_FraseDTO>()).Concat(pFrasesPadrao ?? new List<ADM_FraseDTO>()).Select(f => f.Descricao));
        }

        private static void Preencher(ComboBoxEdit pCombo, string pTitulo, IEnumerable<string> pItens)
        {
            pCombo.Properties.Items.Clear();
            pCombo.Properties.Items.Add(Selecione + " " + pTitulo);
            foreach (string item in pItens) pCombo.Properties.Items.Add(item);
            // Selecting index 0 on every refill resets any earlier pick to the placeholder.
            pCombo.SelectedIndex = 0;
        }

        private static string Escolha(ComboBoxEdit pCombo)
        {
            // Returns the shown text, so an untouched combo yields the full placeholder item; the
            // bare prefix is only a fallback for a null Text.
            return pCombo.Text ?? Selecione;
        }
    }
}
