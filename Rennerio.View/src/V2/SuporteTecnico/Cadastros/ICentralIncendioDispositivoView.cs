/*
 * View contract with two read-write integers, client code and central code, plus a read-write
 * dispositivo and a write-only dispositivo list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface ICentralIncendioDispositivoView
    {
        int CodigoCliente { get; set; }

        int CodigoCentral { get; set; }

        PRO_CentralIncendio_DispositivoDTO Dispositivo { get; set; }

        List<PRO_CentralIncendio_DispositivoDTO> ListaDispositivos { set; }
    }
}
