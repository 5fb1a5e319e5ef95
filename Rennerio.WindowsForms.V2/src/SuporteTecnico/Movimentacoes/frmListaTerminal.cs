using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// OBTER IMAGENS of the client dashboard: the client's ControlID facial readers, one of which
    /// is picked (double click or SELECIONAR) to import its faces; the dialog then answers OK with
    /// TerminalSelecionado. Written from its caller and its presenter ListaTerminaisNegocios.
    /// </summary>
    public class frmListaTerminal : Form, IListaTerminaisView
    {
        private readonly ListaTerminaisNegocios _negocios;
        private readonly ListBox lstTerminais = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Descricao" };
        private readonly SimpleButton btnSelecionar = new SimpleButton { Text = "SELECIONAR", Dock = DockStyle.Bottom, Height = 36 };

        public int CodigoCliente { get; set; }
        public List<PRO_ControlID_FacialDTO> ListaTerminais { set { lstTerminais.DataSource = value; } }
        public PRO_ControlID_FacialDTO TerminalSelecionado { get; private set; }

        public frmListaTerminal(int pCodigoCliente)
        {
            CodigoCliente = pCodigoCliente;
            _negocios = new ListaTerminaisNegocios(this);
            Text = "TERMINAIS FACIAIS - CONTROL ID";
            Size = new Size(420, 360);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(lstTerminais);
            Controls.Add(btnSelecionar);
            btnSelecionar.Click += btnSelecionar_Click;
            lstTerminais.DoubleClick += btnSelecionar_Click;
            _negocios.RetornaListaDeEquipamentos(CodigoCliente);
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            TerminalSelecionado = lstTerminais.SelectedItem as PRO_ControlID_FacialDTO;
            if (TerminalSelecionado == null)
            {
                XtraMessageBox.Show("SELECIONE UM TERMINAL", "Atenção");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
