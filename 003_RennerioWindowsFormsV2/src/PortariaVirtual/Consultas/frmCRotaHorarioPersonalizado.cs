using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Consultas;
using Rennerio.View.Monitoramento.Consultas;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    /// <summary>
    /// Consulta dos horarios personalizados de rota do cliente; o duplo clique escolhe o horario.
    /// </summary>
    public class frmCRotaHorarioPersonalizado : Form, ICRotaHorarioPersonalizadoView
    {
        private readonly CRotaHorarioPersonalizadoNegocios _negocios;
        private readonly BindingSource BSRotaHorarioPersonalizadoDTO = new BindingSource();
        private readonly GridControl gcHorarios = new GridControl();
        private readonly GridView gvHorarios = new GridView();

        public int CodigoCliente { get; set; }

        public PRO_RotaHorarioPersonalizadoDTO HorarioSelecionado { get; set; }

        public List<PRO_RotaHorarioPersonalizadoDTO> ListaHorarios
        {
            set { BSRotaHorarioPersonalizadoDTO.DataSource = value; }
        }

        public frmCRotaHorarioPersonalizado(int pCodigoCliente)
        {
            Text = "HORARIO PERSONALIZADO";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(600, 360);

            gcHorarios.Dock = DockStyle.Fill;
            gcHorarios.MainView = gvHorarios;
            gvHorarios.GridControl = gcHorarios;
            gvHorarios.Columns.AddVisible("Descricao", "DESCRIÇÃO");
            gvHorarios.Columns.AddVisible("HoraInicial", "HORA INICIAL");
            gvHorarios.Columns.AddVisible("HoraFinal", "HORA FINAL");
            gvHorarios.OptionsBehavior.Editable = false;
            gvHorarios.RowClick += gvHorarios_RowClick;
            gcHorarios.DataSource = BSRotaHorarioPersonalizadoDTO;
            Controls.Add(gcHorarios);

            CodigoCliente = pCodigoCliente;
            _negocios = new CRotaHorarioPersonalizadoNegocios(this);
            _negocios.RetornaListaHorarios();
        }

        private void gvHorarios_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle >= 0 && e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                HorarioSelecionado = (PRO_RotaHorarioPersonalizadoDTO)gvHorarios.GetFocusedRow();
                DialogResult = DialogResult.OK;
            }
        }
    }
}
