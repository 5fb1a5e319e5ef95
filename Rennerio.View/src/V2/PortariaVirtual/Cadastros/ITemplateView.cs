/*
 * View contract with a read-write pessoa, template and client code, plus a write-only template
 * list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface ITemplateView
    {
        PRT_PessoaDTO Pessoa { get; set; }

        PRT_TemplateDTO Template { get; set; }

        List<PRT_TemplateDTO> ListaTemplates { set; }

        int CodigoCliente { get; set; }
    }
}
