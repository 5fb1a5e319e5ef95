/*
 * Reads the fire-panel device rows whose CodigoCentral equals a given panel code, through the
 * session supplied by the DominioDataAccess base. The one query opens the session, lists the
 * matches, closes the session and returns the list. On any exception it prints the message to the
 * debug output and returns null instead of throwing.
 */
namespace Rennerio.DataAccess
{
    using Rennerio.Classes;
    using Rennerio.DataAccess.Base;
    using Rennerio.DataAccess.Config;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// DataAcess(Data Acess Object) da Classe PRO_CentralIncendio_DispositivoDAO (PRO_CentralIncendio_Dispositivo) 
    /// Herda de DominioDataAccess&lt;PRO_CentralIncendio_DispositivoDTO&gt; para as funcionaldidaes basicas dos DataAccess
    /// </summary>
    public class PRO_CentralIncendio_DispositivoDAO : DominioDataAccess<PRO_CentralIncendio_DispositivoDTO>
    {
        /// <summary>
        /// Lista de dispositivos por central
        /// </summary>
        public List<PRO_CentralIncendio_DispositivoDTO> RetornarListaPorCentral(int pCodigoCentral)
        {
            try
            {
                var session = ObterSessao;

                // An unknown panel code gives an empty list, not null; null comes only from the
                // catch below.
                List<PRO_CentralIncendio_DispositivoDTO> lista =
                    session.QueryOver<PRO_CentralIncendio_DispositivoDTO>()
                        .Where(w => w.CodigoCentral == pCodigoCentral)
                        .List().ToList();

                FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }
    }
}
