/*
 * Declares a view contract, with no client code, for a current user and profile, write-only lists
 * of users, profiles and devices, and three lists of controls, key fobs and templates.
 */
namespace Rennerio.View.V2.SuporteTecnico.Movimentacoes
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IConfigIntelbrasMIPView
    {
        #region Properties
        PRT_Int_UsuarioDTO Usuario { get; set; }
        List<PRT_Int_UsuarioDTO> ListaUsuario { set; }
        PRO_Int_PerfilDTO Perfil { get; set; }
        List<PRO_Int_PerfilDTO> ListaPerfis { set; }
        List<PRO_Int_DispositivosDTO> ListaDispositivos { set; }
        /// <summary>
        /// Unlike the write-only lists above, these three lists have getters too, so code outside
        /// the view can read their contents back.
        /// </summary>
        List<PRT_Int_ControlesDTO> ListControle { get; set; }
        List<PRT_Int_ChaveiroDTO> ListChaveiro { get; set; }
        List<PRT_Int_TemplateDTO> ListTemplate { get; set; }
        #endregion
    }
}
