/*
 * View contract in which every member is read-write: the current pessoa, client code, the pessoa
 * list, residente, funcionario and autorizado DTOs, and the rota list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IPessoaView
    {
        PRT_PessoaDTO Pessoa { get; set; }
        int CodigoCliente { get; set; }
        List<PRT_PessoaDTO> ListaPessoas { get; set; }
        PRT_ResidenteDTO Residente { get; set; }
        PRT_FuncionarioDTO Funcionario { get; set; }
        PRT_AutorizadoDTO Autorizado { get; set; }
        List<PRO_RotaUniversalDTO> ListaRotas { get; set; }
    }
}
