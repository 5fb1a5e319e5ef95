/*
 * Loads the records used to release access: a QR-code user, a virtual key, a biometric terminal, a
 * client's triggering devices and the client itself, each by code through a new DAO. The first two
 * calls have no try block, so their exceptions reach the caller without being logged here. The
 * others log twice, with and without the method name, and rethrow.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.PortalLoja;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.PortalLoja
{
    public class LiberacaoNegocios : DominioNegocios<ILiberacaoView>
    {
        public LiberacaoNegocios(ILiberacaoView view) : base(view) { }

        /// <summary>
        /// Returns the DAO result unchanged, including whatever the DAO yields when no record
        /// matches the code.
        /// </summary>
        public PRT_UTechUserDTO RetornaUsuarioQRCode(int pCodigo)
        {
            return new PRT_UTechUserDAO().RetornarPorCodigo(pCodigo);
        }

        public PRT_ChaveVirtualDTO RetornaUsuarioChaveVirtual(int pCodigo)
        {
            return new PRT_ChaveVirtualDAO().RetornarPorCodigo(pCodigo);
        }

        public PRO_TerminalBiometricoDTO RetornaTerminalControlID(int pCodigo)
        {
            try
            {
                return new PRO_TerminalBiometricoDAO().RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaTerminalControlID");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }

        /// <summary>
        /// Delegates to the DAO's RetornaListaVisitantePorCliente, so the list holds whatever that
        /// query returns for the client.
        /// </summary>
        public List<PRT_AcionadorDTO> RetornaListaAcionadoresPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_AcionadorDAO().RetornaListaVisitantePorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaAcionadoresPorCliente");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }

        /// <summary>
        /// Loads the client through RetornarPorCodigo on the client DAO.
        /// </summary>
        public PRT_ClienteDTO RetornaClientePorCodigo(int pCodigo)
        {
            try
            {
                return new PRT_ClienteDAO().RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaClientePorCodigo");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }
    }
}
