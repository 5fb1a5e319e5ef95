/*
 * View contract in which every member is read-write: client code, the Tipo string, the acionador
 * list and two separate lists of acionador-perfil DTOs.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Movimentacoes
{
    public interface IAcionadorPorPerfilView
    {
        int CodigoCliente { get; set; }

        string Tipo { get; set; }

        List<PRT_AcionadorDTO> ListaAcionadores { get; set; }
        List<APT_AcionadorPerfilDTO> ListaAcionadoresPorPerfil { get; set; }
        List<APT_AcionadorPerfilDTO> ListaTodosAcionadoresPerfilPorCliente { get; set; }
    }
}
