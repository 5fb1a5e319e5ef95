/*
 * Exchanges one Usuario both ways and takes ListaUsuario and ListaPerfis as write-only lists that
 * cannot be read back.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Cadastros
{
    public interface IUsuarioIntelbrasView
    {
        PRT_Int_UsuarioDTO Usuario { get; set; }
        List<PRT_Int_UsuarioDTO> ListaUsuario { set; }
        List<PRO_Int_PerfilDTO> ListaPerfis { set; }

    }
}
