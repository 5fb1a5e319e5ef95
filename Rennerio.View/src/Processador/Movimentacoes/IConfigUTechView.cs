/*
 * ListaUsuarioBanco is the only member, a write-only list of PRT_UTechUserDTO that the view
 * receives.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Movimentacoes
{
    public interface IConfigUTechView
    {
        List<PRT_UTechUserDTO> ListaUsuarioBanco { set; }
    }
}
