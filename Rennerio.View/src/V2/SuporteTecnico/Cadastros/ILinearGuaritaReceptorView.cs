/*
 * View contract with a read-write guarita and receptor, and a write-only receptor list. It has no
 * client code member.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface ILinearGuaritaReceptorView
    {
        PRO_ModuloGuaritaDTO Guarita { get; set; }

        PRO_GuaritaReceptorDTO Receptor { get; set; }

        List<PRO_GuaritaReceptorDTO> ListaReceptores { set; }
    }
}
