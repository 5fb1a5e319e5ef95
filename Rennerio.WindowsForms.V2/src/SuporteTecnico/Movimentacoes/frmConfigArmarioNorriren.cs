/*
 * Builds a two-tab form in code for one locker record: UNIDADES lists the client's units with a
 * send button, and PORTAS lists the locker's doors. At the end of construction the presenter is
 * asked for the units, and it pushes them back through ListaUnidades into _unidades. The send
 * button opens a NorrirenArmario connection, reads the block and the units the locker already
 * holds, and posts each unit that is missing. The doors are read from the locker whenever their
 * tab is shown.
 */
using Rennerio.Classes;
using Rennerio.Framework.NORRIREN;
using Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// A client's Norriren smart locker, opened from the client dashboard's equipment grid: lists
    /// the client's units (ConfigArmarioInteligenteNegocios) and registers on the locker, in its
    /// PADRAO block, those it does not hold yet. Written from its caller and its presenter.
    /// </summary>
    public class frmConfigArmarioNorriren : Form, IConfigArmarioInteligenteView
    {
        private readonly ConfigArmarioInteligenteNegocios _negocios;
        /// <summary>
        /// The locker record opens every NorrirenArmario connection, and it supplies the title and
        /// CodigoCliente.
        /// </summary>
        private readonly PRO_ArmarioInteligenteDTO _armario;
        private readonly ListBox lstUnidades = new ListBox { Dock = DockStyle.Fill, DisplayMember = "NumeroApartamento" };
        private readonly SimpleButton btnEnviarUnidades = new SimpleButton { Text = "ENVIAR UNIDADES AO ARMÁRIO", Dock = DockStyle.Bottom, Height = 36 };
        /// <summary>
        /// Starts empty, so clicking send before any units arrive posts nothing and reports 0.
        /// </summary>
        private List<PRT_ApartamentoDTO> _unidades = new List<PRT_ApartamentoDTO>();
        /// <summary>Pages of the screen: the units, and the locker's doors (the desk's ARMÁRIO button opens this one).</summary>
        public readonly XtraTabControl xtraTabControl1 = new XtraTabControl { Dock = DockStyle.Fill };
        public readonly XtraTabPage xtpUnidades = new XtraTabPage { Text = "UNIDADES" };
        public readonly XtraTabPage xtpPortas = new XtraTabPage { Text = "PORTAS" };
        private readonly ListBox lstPortas = new ListBox { Dock = DockStyle.Fill };

        public int CodigoCliente { get; set; }
        /// <summary>
        /// A null list becomes an empty one, so _unidades is never null when the send loop filters
        /// it.
        /// </summary>
        public List<PRT_ApartamentoDTO> ListaUnidades { set { _unidades = value ?? new List<PRT_ApartamentoDTO>(); lstUnidades.DataSource = _unidades; } }

        public frmConfigArmarioNorriren(PRO_ArmarioInteligenteDTO pArmario)
        {
            _armario = pArmario;
            // Set before the presenter is created, so it is in place when RetornaListaUnidades
            // runs at the end of the constructor.
            CodigoCliente = pArmario.CodigoCliente;
            _negocios = new ConfigArmarioInteligenteNegocios(this);
            Text = "ARMÁRIO NORRIREN - " + pArmario.Descricao;
            Size = new Size(420, 480);
            StartPosition = FormStartPosition.CenterParent;
            xtpUnidades.Controls.Add(lstUnidades);
            // The button is added after the fill list, so docking reserves the bottom strip before
            // the list fills the rest.
            xtpUnidades.Controls.Add(btnEnviarUnidades);
            xtpPortas.Controls.Add(lstPortas);
            xtraTabControl1.TabPages.Add(xtpUnidades);
            xtraTabControl1.TabPages.Add(xtpPortas);
            // Doors are not loaded at construction. Each switch to PORTAS queries the locker
            // again, so the list shows its current state.
            xtraTabControl1.SelectedIndexChanged += (s, e) => { if (xtraTabControl1.SelectedTab == xtpPortas) CarregaPortas(); };
            // Repeats the check so that a form which first appears already on PORTAS also loads
            // its doors.
            Shown += (s, e) => { if (xtraTabControl1.SelectedTab == xtpPortas) CarregaPortas(); };
            Controls.Add(xtraTabControl1);
            btnEnviarUnidades.Click += btnEnviarUnidades_Click;
            _negocios.RetornaListaUnidades();
        }

        /// <summary>The locker's doors, with the unit and state of each, as the locker reports them.</summary>
        private void CarregaPortas()
        {
            try
            {
                // Each load opens and disposes its own connection. A null door list becomes an
                // empty one, which clears the box, and each door becomes "number - unit - state".
                using (var armario = new NorrirenArmario(_armario))
                    lstPortas.DataSource = (armario.RetornaPortas() ?? new List<Rennerio.Framework.NORRIREN.Classes.UtilNorriren.AuxPorta>())
                        .Select(p => p.NumeroPorta + " - " + p.Unidade + " - " + p.Estado).ToList();
            }
            catch (Exception ex)
            {
                // Door failures are only shown, not logged.
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void btnEnviarUnidades_Click(object sender, EventArgs e)
        {
            try
            {
                // Counts only the posts that return true.
                int enviadas = 0;
                using (var armario = new NorrirenArmario(_armario))
                {
                    var bloco = armario.RetornaBloco();
                    var existentes = armario.RetornaListaUnidadeEquipamento() ?? new List<Rennerio.Framework.NORRIREN.Classes.UtilNorriren.ApartamentoEquip>();
                    // A null block stops the send before any post, and the catch below shows this
                    // message and logs it.
                    if (bloco == null)
                        throw new Exception("NÃO FOI POSSÍVEL CONECTAR AO ARMÁRIO");
                    // Units are matched by exact string between NumeroApartamento and descricao.
                    // For example, with units 101, 102 and 103 and the locker holding 101, only
                    // 102 and 103 are posted; if 103 returns false, the message says 1. existentes
                    // is not updated inside the loop, so a duplicate unit is posted once for each
                    // copy.
                    foreach (PRT_ApartamentoDTO unidade in _unidades.Where(u => !existentes.Any(x => x.descricao == u.NumeroApartamento)))
                        if (armario.PostUnidade(bloco.id_bloco, unidade.NumeroApartamento))
                            enviadas++;
                }
                // The success message appears even when the count is 0, after the connection is
                // disposed.
                XtraMessageBox.Show(enviadas + " UNIDADE(S) ENVIADA(S)", "Sucesso");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                // The last argument names the handler that failed.
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "btnEnviarUnidades_Click");
            }
        }
    }
}
