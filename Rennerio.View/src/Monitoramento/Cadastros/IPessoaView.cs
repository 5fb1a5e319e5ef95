/*
 * Every member has a getter and a setter, so CodigoCliente, Pessoa and ListaPessoas all pass both
 * ways.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Cadastros
{
    public interface IPessoaView
    {
        int CodigoCliente { get; set; }
        PRT_PessoaDTO Pessoa { get; set; }
        List<PRT_PessoaDTO> ListaPessoas { get; set; }
    }
}
