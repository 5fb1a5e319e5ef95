/*
 * View contract with a read-write unidade and client code, plus write-only unidade and rota lists.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IUnidadeView
    {
        int CodigoCliente { get; set; }
        List<PRT_ApartamentoDTO> ListaUnidades { set; }
        PRT_ApartamentoDTO Unidade { get; set; }
        List<PRO_RotaUniversalDTO> ListaRotas { set; }
    }
}
