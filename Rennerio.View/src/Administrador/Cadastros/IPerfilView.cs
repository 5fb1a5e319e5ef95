/*
 * Screen contract in which Perfil carries one ADM_PerfilUsuarioDTO both ways, and ListaPerfils
 * only accepts a list assigned by the caller.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Administrador.Cadastros
{
    public interface IPerfilView
    {
        #region Atributos da Interface

        ADM_PerfilUsuarioDTO Perfil { get; set; }
        List<ADM_PerfilUsuarioDTO> ListaPerfils { set; }

        #endregion Atributos da Interface
    }
}
