/*
 * Exchanges one Template both ways, while ListaTemplates is write-only and can only be pushed into
 * the view.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Cadastros
{
    public interface ITemplateIntelbrasView
    {
        PRT_Int_TemplateDTO Template { get; set; }
        List<PRT_Int_TemplateDTO> ListaTemplates { set; }
    }
}
