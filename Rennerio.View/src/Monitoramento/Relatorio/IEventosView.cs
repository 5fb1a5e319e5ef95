/*
 * Seven write-only lists flow into the view. Cliente is the only member with a getter, so it is
 * the one value the caller can read back, for example the client chosen on the screen.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Relatorio
{
    public interface IEventosView
    {
        List<PRT_EventoFechadoDTO> ListaEventos { set; }

        List<ADM_UsuarioDTO> ListaUsuarios { set; }

        List<ADM_ContactIDDTO> ListaContactID { set; }

        List<PRO_PlacaDTO> ListaPlaca { set; }

        List<PRT_ClienteDTO> ListaCliente { set; }

        PRT_ClienteDTO Cliente { set; get; }

        List<PRT_ClienteSimplificadoDTO> ClientesSimplificado { set; }

        List<PRT_TelefonesDTO> ListaTelefones { set; }
    }
}
