/*
 * Totem and CodigoCliente can be read and written, while ListaTotem and ListaTelefones are
 * write-only lists the caller pushes into the view.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Cadastros
{
    public interface ITotemView
    {
        PRT_TotemDTO Totem { get; set; }
        List<PRT_TotemDTO> ListaTotem { set; }
        List<PRT_TelefonesDTO> ListaTelefones { set; }
        int CodigoCliente { set; get; }
    }
}
