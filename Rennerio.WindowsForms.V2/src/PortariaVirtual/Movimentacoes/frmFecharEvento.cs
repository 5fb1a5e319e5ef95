/*
 * Dialog that lists event categories in a grid and returns the one the operator picks. The
 * constructor adds the CATEGORIA column and the FINALIZAR button, then calls
 * CarregarListaCategorias with this form passed as its view. The click handler reads the focused
 * row into CategoriaEvento and closes with OK only when a row is focused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    /// <summary>
    /// Ao finalizar um evento, o operador escolhe a categoria do evento; a tela principal fecha o
    /// evento com CategoriaEvento quando esta tela devolve OK.
    /// </summary>
    public class frmFecharEvento : frmConsulta<ADM_CategoriaEventosDTO>, IFecharEventoView
    {
        private readonly FecharEventoNegocios _negocios;
        private readonly SimpleButton btnFinalizar;

        /// <summary>
        /// Backed by the base class's Selecionado, so the row stored on click is what the caller
        /// reads afterwards.
        /// </summary>
        public ADM_CategoriaEventosDTO CategoriaEvento { get { return Selecionado; } private set { Selecionado = value; } }

        public List<ADM_CategoriaEventosDTO> ListaCategorias { set { Lista = value; } }

        public frmFecharEvento() : base("FINALIZAR EVENTO", new Size(480, 380))
        {
            gvLista.Columns.AddVisible("Descricao", "CATEGORIA");

            btnFinalizar = new SimpleButton { Text = "FINALIZAR", Dock = DockStyle.Bottom, Height = 34 };
            btnFinalizar.Click += btnFinalizar_Click;
            Controls.Add(btnFinalizar);

            _negocios = new FecharEventoNegocios(this);
            _negocios.CarregarListaCategorias();
        }

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            // GetFocusedRow gives null when no row is focused, such as on an empty list, and the
            // check below then keeps the dialog open.
            CategoriaEvento = (ADM_CategoriaEventosDTO)gvLista.GetFocusedRow();
            if (CategoriaEvento == null)
            {
                XtraMessageBox.Show("Selecione a categoria do evento!", "Atenção");
                return;
            }
            // Setting DialogResult closes the modal dialog with the chosen category already
            // stored.
            DialogResult = DialogResult.OK;
        }
    }
}
