/*
 * The view takes ListaControles and ListaUsuario as write-only lists and exchanges the single
 * Controle record both ways.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Cadastros
{
    public interface IControlesIntelbrasView
    {
        List<PRT_Int_ControlesDTO> ListaControles { set; }
        PRT_Int_ControlesDTO Controle { get; set; }
        List<PRT_Int_UsuarioDTO> ListaUsuario { set; }
    }
}
