/*
 * Screen contract that pairs a readable and writable ContactID record with a write-only
 * ListaContactID, which implementers receive but never expose.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Administrador.Cadastros
{
    public interface IContactIDView
    {
        #region Atributos da Interface

        ADM_ContactIDDTO ContactID { get; set; }
        List<ADM_ContactIDDTO> ListaContactID { set; }

        #endregion Atributos da Interface
    }
}
