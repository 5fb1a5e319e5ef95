/*
 * UsuarioUtech can be read and written, while ListaUsuarios is write-only and only fills the view.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Processador.Cadastros
{
    public interface IUsuarioUtechView
    {
        PRT_UTechUserDTO UsuarioUtech { set; get; }
        List<PRT_UTechUserDTO> ListaUsuarios { set; }
    }
}
