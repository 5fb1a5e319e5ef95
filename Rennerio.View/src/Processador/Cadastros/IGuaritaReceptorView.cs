/*
 * Exchanges one Receptor and one ModuloGuarita both ways, and takes ListaReceptores as a
 * write-only list that cannot be read back.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface IGuaritaReceptorView
    {
        PRO_GuaritaReceptorDTO Receptor { set; get; }
        List<PRO_GuaritaReceptorDTO> ListaReceptores { set; }

        PRO_ModuloGuaritaDTO ModuloGuarita { set; get; }
    }
}
