/*
 * Contract made of two write-only lists, ListaDeDVR and ListaDeCliente, assigned into the
 * implementing screen.
 */
using System.Collections.Generic;

using Rennerio.Classes;

namespace Rennerio.View.SelbeLia.Movimentacoes
{
    public interface ITelaPrincipalView
    {
        List<PRT_DVRDTO> ListaDeDVR { set; }
        List<PRT_ClienteDTO> ListaDeCliente { set; }
    }
}
