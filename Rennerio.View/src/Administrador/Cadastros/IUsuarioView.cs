/*
 * Screen contract centred on one read-write ADM_UsuarioDTO. Three write-only lists, ListaUsuario,
 * ListaGrupoMonitoramento and ListaPerfils, are pushed into the implementer and cannot be read
 * back through this interface.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Administrador.Cadastros
{
    public interface IUsuarioView
    {
        #region Atributos da Interface

        ADM_UsuarioDTO Usuario { get; set; }
        List<ADM_UsuarioDTO> ListaUsuario { set; }
        List<ADM_GrupoMonitoramentoDTO> ListaGrupoMonitoramento { set; } 
		List<ADM_PerfilUsuarioDTO> ListaPerfils { set; }
        #endregion Atributos da Interface
    }
}
