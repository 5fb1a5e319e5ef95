/*
 * Lookup of the client's custom route schedules, on the shared double-click layout. The
 * constructor builds three columns, stores the client code and asks
 * CRotaHorarioPersonalizadoNegocios for the list. ListaHorarios feeds the grid, and
 * HorarioSelecionado exposes the row the double click picked.
 */
using System.Collections.Generic;
using System.Drawing;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Consultas;
using Rennerio.View.Monitoramento.Consultas;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    /// <summary>
    /// Consulta dos horarios personalizados de rota do cliente; o duplo clique escolhe o horario.
    /// </summary>
    public class frmCRotaHorarioPersonalizado : frmConsulta<PRO_RotaHorarioPersonalizadoDTO>, ICRotaHorarioPersonalizadoView
    {
        private readonly CRotaHorarioPersonalizadoNegocios _negocios;

        public int CodigoCliente { get; set; }

        public PRO_RotaHorarioPersonalizadoDTO HorarioSelecionado { get { return Selecionado; } set { Selecionado = value; } }

        public List<PRO_RotaHorarioPersonalizadoDTO> ListaHorarios { set { Lista = value; } }

        public frmCRotaHorarioPersonalizado(int pCodigoCliente) : base("HORARIO PERSONALIZADO", new Size(600, 360))
        {
            gvLista.Columns.AddVisible("Descricao", "DESCRIÇÃO");
            gvLista.Columns.AddVisible("HoraInicial", "HORA INICIAL");
            gvLista.Columns.AddVisible("HoraFinal", "HORA FINAL");

            // The client code is set before the presenter is created and asked, so it is already
            // in place when the list is requested.
            CodigoCliente = pCodigoCliente;
            _negocios = new CRotaHorarioPersonalizadoNegocios(this);
            _negocios.RetornaListaHorarios();
        }
    }
}
