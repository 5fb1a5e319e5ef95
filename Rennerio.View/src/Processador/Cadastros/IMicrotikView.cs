/*
 * CodigoCliente and one Microtik record can be read and written, while ListaMicrotik is
 * write-only.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface IMicrotikView
    {
        int CodigoCliente { get; set; }
        PRO_MicrotikDTO Microtik { set; get; }
        List<PRO_MicrotikDTO> ListaMicrotik { set; }
    }
}
