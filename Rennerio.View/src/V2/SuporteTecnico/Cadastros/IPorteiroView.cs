/*
 * Declares a view contract with one client code shared by two parallel record-and-list pairs, one
 * typed PRO_PorteiroUTechDTO and one typed PRO_Int_PorteiroDTO.
 */
namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IPorteiroView
    {
        #region Properties

        int CodigoCliente { get; set; }
        PRO_PorteiroUTechDTO UPorteiro { get; set; }
        List<PRO_PorteiroUTechDTO> UListaPorteiro { set; }
        /// <summary>
        /// Like the U-prefixed pair above, the single record here is readable and writable while
        /// its list is write-only.
        /// </summary>
        PRO_Int_PorteiroDTO IPorteiro { get; set; }
        List<PRO_Int_PorteiroDTO> IListaPorteiro  { set; }


        #endregion
    }
}
