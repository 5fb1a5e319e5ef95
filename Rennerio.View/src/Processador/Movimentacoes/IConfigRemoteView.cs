/*
 * ListaUsuarios, a write-only list of UsuarioRemote, is the only member and only fills the view.
 */
using System.Collections.Generic;

namespace Rennerio.View.Processador.Movimentacoes
{
    public interface IConfigRemoteView
    {
        List<UsuarioRemote> ListaUsuarios { set; }
    }
}
