/*
 * View contract with a read-write LPR DTO and client code, plus write-only LPR and acionador
 * lists.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface ILPRView
    {
        int CodigoCliente { get; set; }

        PRO_AlphaLPRDTO LPR { get; set; }

        List<PRO_AlphaLPRDTO> ListaLPR { set; }

        List<PRT_AcionadorDTO> ListaAcionadores { set; }
    }
}
