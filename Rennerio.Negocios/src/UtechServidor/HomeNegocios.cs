/*
 * A thin pass-through to the QR code user DAO and the event DAO, with no view attached.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using System;
using System.Collections.Generic;

namespace Rennerio.Negocios.UtechServidor
{
    public class HomeNegocios
    {
        public HomeNegocios() { }

        public List<PRT_UTechUserDTO> RetornaListaPorCodigoQrCode(int pCodigo, string pQrCode)
        {
            try
            {
                var _daoPRT = new PRT_UTechUserDAO();
                return _daoPRT.RetornaListaPorCodigoQrCode(pCodigo, pQrCode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SalvarEvento(PRT_EventoDTO pEvento)
        {
            var _daoPRT = new PRT_EventoDAO();
            // The event is saved with an empty user name and empty log text, and any DAO exception
            // reaches the caller directly.
            _daoPRT.GravarOuAtualizar(pEvento, "", false, "", "");
        }
    }
}
