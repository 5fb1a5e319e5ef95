/*
 * Declares a view contract with a client code and a current PRO_Int_PerfilDTO, both readable and
 * writable, and two write-only lists: one of profiles and one of PRO_Int_DispositivosDTO devices.
 */
namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IPRO_Int_PerfilView
    {
        #region Properties
        int CodigoCliente { get; set; }
        PRO_Int_PerfilDTO Perfil { get; set; }
        List<PRO_Int_PerfilDTO> ListaPerfis { set; }
        List<PRO_Int_DispositivosDTO> ListaDispo { set; }
        #endregion
    }
}
