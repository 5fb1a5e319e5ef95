/*
 * View contract with a read-write dispositivo, plus write-only lists of dispositivos and
 * simplified cliente records.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IControlesBloqueadosView
    {
        PRT_DispositivoDTO Dispositivo { get; set; }
        List<PRT_DispositivoDTO> ListaDispositivo { set; }
        List<PRT_ClienteSimplificadoDTO> ClientesSimplificado { set; }
    }
}
