/*
 * Screen contract with one read-write ADM_AssociaTelaPorPerfilDTO and two write-only lists,
 * ListaAssociaTelaPorPerfil and ListaPerfils, which the implementer receives but does not expose
 * for reading.
 */
using Rennerio.Classes;
using System.Collections.Generic;


namespace Rennerio.View.Administrador.Movimentacoes
{
    public interface IAssociaTelaAoPerfilView
    {
        #region Atributos da Interface
        ADM_AssociaTelaPorPerfilDTO AssociaTelaPorPerfil { get; set; } 
		List<ADM_AssociaTelaPorPerfilDTO> ListaAssociaTelaPorPerfil { set; } 
		List<ADM_PerfilUsuarioDTO> ListaPerfils { set; } 
		#endregion Atributos da Interface
    }
}
