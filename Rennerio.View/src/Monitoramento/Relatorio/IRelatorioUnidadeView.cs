/*
 * Five write-only lists go into the view: ListaCliente, ListaAPT, ListDispositivo, ListVeiculos
 * and ListPessoas. None has a getter, so nothing flows back out through this contract.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Relatorio
{
    public interface IRelatorioUnidadeView
    {
        List<PRT_ClienteDTO> ListaCliente { set; }
        List<PRT_ApartamentoDTO> ListaAPT { set; }
        List<PRT_DispositivoDTO> ListDispositivo { set; }
        List<PRT_VeiculoDTO> ListVeiculos { set; }
        List<PRT_PessoaDTO> ListPessoas { set; }
    }
}
