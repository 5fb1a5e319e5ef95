/*
 * View contract with a read-write LPR DTO and client code, and a write-only LPR list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface ILPRIntelbrasView
    {
        int CodigoCliente { get; set; }

        PRO_IntelbrasLPRDTO LPR { get; set; }

        List<PRO_IntelbrasLPRDTO> ListaLPR { set; }
    }
}
