/*
 * View contract with a read-write pessoa and current template, plus a write-only template list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface ITemplateMaoView
    {
        PRT_PessoaDTO Pessoa { get; set; }

        List<PRT_TemplateMaoDTO> ListaTemplate { set; }

        PRT_TemplateMaoDTO Template { get; set; }
    }
}
