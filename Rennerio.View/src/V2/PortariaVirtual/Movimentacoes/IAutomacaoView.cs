/*
 * View contract with a read-write despertador and client code, plus write-only alarme and
 * acionador lists. ListaAlarme holds despertador DTOs.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Movimentacoes
{
    public interface IAutomacaoView
    {
        int CodigoCliente { get; set; }
        List<PRT_DespertadorDTO> ListaAlarme { set; }

        PRT_DespertadorDTO Despertador { get; set; }

        List<PRT_AcionadorDTO> ListaAcionadores { set; }
    }
}
