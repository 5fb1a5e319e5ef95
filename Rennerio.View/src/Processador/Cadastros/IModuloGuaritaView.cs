/*
 * Exchanges one ModuloGuarita both ways, while ListaModuloGuarita is a write-only list the view
 * receives.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface IModuloGuaritaView
    {
        PRO_ModuloGuaritaDTO ModuloGuarita { set;  get; }
        List<PRO_ModuloGuaritaDTO> ListaModuloGuarita { set; }
    }
}
