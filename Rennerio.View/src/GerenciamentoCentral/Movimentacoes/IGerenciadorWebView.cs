/*
 * Contract made only of write-only lists, ListaPedido, ListaUsuarios, ListaMural and
 * ListaChamados, each assigned into the implementing screen with no getter.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.GerenciamentoCentral.Movimentacoes
{
    public interface IGerenciadorWebView
    {
        List<PTL_PedidoDTO> ListaPedido { set; }
        List<APT_UsuarioDTO> ListaUsuarios { set; }
        List<APT_MuralDTO> ListaMural { set; }
        List<APT_ChamadoDTO> ListaChamados { set; }
    }
}
