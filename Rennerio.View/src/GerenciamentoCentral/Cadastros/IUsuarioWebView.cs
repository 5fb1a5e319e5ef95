/*
 * Screen contract with a read-write UsuarioWeb, a write-only ListaUsuarios, and
 * ListaTodosAcionadoresPerfilPorCliente, the only list here that can also be read back.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.GerenciamentoCentral.Cadastros
{
    public interface IUsuarioWebView
    {
        #region Atributos da Interface

        APT_UsuarioDTO UsuarioWeb { get; set; }

        List<APT_UsuarioDTO> ListaUsuarios { set; }

        List<APT_AcionadorPerfilDTO> ListaTodosAcionadoresPerfilPorCliente { get; set; }

        #endregion Atributos da Interface
    }
}
