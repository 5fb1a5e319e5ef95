/*
 * Declares only ListaCategorias, and it is write-only, so the view just receives it.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Movimentacoes
{
    public interface IFecharEventoView
    {
        List<ADM_CategoriaEventosDTO> ListaCategorias { set; }
    }
}
