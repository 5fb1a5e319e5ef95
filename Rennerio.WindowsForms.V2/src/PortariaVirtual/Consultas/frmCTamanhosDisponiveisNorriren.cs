/*
 * Dialog listing the compartment sizes free on a smart locker. The constructor opens a
 * NorrirenArmario for the given locker, reads its available sizes once and binds them to the list,
 * and the connection is disposed right after. A failure shows its message and leaves the list
 * empty. The button or a double click calls Selecionar, which closes with OK only when a size is
 * chosen.
 */
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Framework.NORRIREN;
using Rennerio.Framework.NORRIREN.Classes;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    /// <summary>
    /// The compartment sizes free on the client's Norriren locker, asked of the locker; the operator picks one for the
    /// delivery (OK hands it on as TamanhoSelecionado). Written from its caller, the desk's delivery to the locker.
    /// </summary>
    public class frmCTamanhosDisponiveisNorriren : Form
    {
        /// <summary>
        /// The display member must match the property name on the size objects, or the list shows
        /// their type name instead.
        /// </summary>
        private readonly ListBox lstTamanhos = new ListBox { Dock = DockStyle.Fill, DisplayMember = "descricao" };
        private readonly SimpleButton btnSelecionar = new SimpleButton { Text = "SELECIONAR", Dock = DockStyle.Bottom, Height = 36 };

        public UtilNorriren.Tamanho TamanhoSelecionado { get; private set; }

        public frmCTamanhosDisponiveisNorriren(PRO_ArmarioInteligenteDTO pArmario)
        {
            Text = "TAMANHOS DISPONÍVEIS - " + pArmario.Descricao;
            Size = new Size(360, 400);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(lstTamanhos);
            Controls.Add(btnSelecionar);
            btnSelecionar.Click += (s, e) => Selecionar();
            lstTamanhos.DoubleClick += (s, e) => Selecionar();
            try
            {
                // When the reply or its records is null, the ?. chain gives a null DataSource and
                // the list stays empty instead of throwing.
                using (NorrirenArmario armario = new NorrirenArmario(pArmario))
                    lstTamanhos.DataSource = armario.RetornaTamanhosdisponiveis()?.records?.ToList();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void Selecionar()
        {
            // The as-cast gives null when nothing is selected, so the warning shows and the dialog
            // stays open.
            TamanhoSelecionado = lstTamanhos.SelectedItem as UtilNorriren.Tamanho;
            if (TamanhoSelecionado == null)
            {
                XtraMessageBox.Show("Selecione um tamanho.", "Atenção");
                return;
            }
            // Setting DialogResult on a modal form closes it, and the caller reads
            // TamanhoSelecionado.
            DialogResult = DialogResult.OK;
        }
    }
}
