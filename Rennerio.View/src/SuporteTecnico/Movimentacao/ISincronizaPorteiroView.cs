/*
 * View contract pairing a read-write client code with a write-only dispositivo list and a
 * read-write porteiro list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.SuporteTecnico.Movimentacao
{
    public interface ISincronizaPorteiroView
    {
        int CodigoCliente { get; set; }

        List<PRT_DispositivoDTO> ListaDispositivos { set; }

        List<PRO_Int_PorteiroDTO> ListaPorteiros { get; set; }
    }
}
