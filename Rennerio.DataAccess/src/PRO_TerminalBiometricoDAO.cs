/*
 * Reads and updates PRO_TerminalBiometricoDTO rows. Lookups filter by client, by a list of
 * clients, by the stored device ID or by a brand text matched inside Modelo. Updates write one
 * column of the row matched by Codigo with an HQL bulk update. Every method takes a session from
 * ObterSessao, does one query or update and then calls FecharSessao. The device ID that
 * AtualizarDeviceIDControlID writes is the value RetornaTerminalControlIDPorID searches on.
 */
#region Usings
using NHibernate;
using NHibernate.Criterion;
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using Rennerio.DataAccess.Base;
#endregion

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Camada de acesso a dados - PRO_TerminalBiometrico.
    /// </summary>
    public class PRO_TerminalBiometricoDAO : DominioDataAccess<PRO_TerminalBiometricoDTO>
    {
        #region Retorna lista de terminais por cliente
        /// <summary>
        /// Retorna lista de terminais por cliente
        /// </summary>
        public List<PRO_TerminalBiometricoDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;

                // Exact match on CodigoCliente; a client with no terminals gives an empty list.
                var l = sessao.QueryOver<PRO_TerminalBiometricoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

                FecharSessao();

                return l;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        
        #region Retorna lista de terminais por lista de codigo de cliente
        /// <summary>
        /// Retorna lista de terminais por lista de codigo de cliente
        /// </summary>
        /// <param name="pListaCodigos">Lista de codigo de clientes</param>
        public List<PRO_TerminalBiometricoDTO> RetornaListaDeTerminaisPorListaCodigoCliente(int[] pListaCodigos)
        {
            try
            {
                ISession sessao = ObterSessao;

                // CodigoCliente is named by a string here, so renaming the DTO property fails only
                // at run time.
                List<PRO_TerminalBiometricoDTO> lista = sessao.QueryOver<PRO_TerminalBiometricoDTO>()
                    .Where(Restrictions.In("CodigoCliente", pListaCodigos))
                    .List().ToList();

                FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Retorna terminal da ControlID pelo ID
        /// <summary>
        /// Retorna terminal da ControlID pelo id
        /// </summary>
        public PRO_TerminalBiometricoDTO RetornaTerminalControlIDPorID(string pID)
        {
            try
            {
                ISession sessao = ObterSessao;

                // All rows with this DeviceIDControlID are read, and FirstOrDefault then picks
                // one. It returns null when none match. If several terminals share the ID, which
                // one is returned is not fixed, because the query has no ordering.
                var l = sessao.QueryOver<PRO_TerminalBiometricoDTO>()
                    .Where(w => w.DeviceIDControlID == pID).List().ToList();

                FecharSessao();

                return l.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Atualiza data hora ultimo recebimento
        public void AtualizarDataHoraUltimoRecebimento(int pCodigoTerminal, DateTime pUltimoRecebimento)
        {
            try
            {
                ISession sessao = ObterSessao;

                // The update goes straight to the database and does not refresh objects already
                // loaded in a session. An unknown pCodigoTerminal updates nothing and raises no
                // error.
                sessao.CreateQuery("update PRO_TerminalBiometricoDTO set UltimoRecebimento = :pUltimoRecebimento where Codigo = :pCodigoTerminal")
                    .SetParameter("pCodigoTerminal", pCodigoTerminal)
                    .SetParameter("pUltimoRecebimento", pUltimoRecebimento)
                    .ExecuteUpdate();

                FecharSessao();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Metodo - Atualizar Versao do Firmware
        /// <summary>
        /// Atualizar Versao do Firmware
        /// </summary>
        public void AtualizarInfoVersaoFirmware(int pCodigoTerminal, string pVersao)
        {
            try
            {
                ISession sessao = ObterSessao;

                // pVersao is stored as given, including null; it is not checked or normalised
                // here.
                sessao.CreateQuery("update PRO_TerminalBiometricoDTO set VersaoFirmware = :pVersao where Codigo = :pCodigoTerminal")
                    .SetParameter("pCodigoTerminal", pCodigoTerminal)
                    .SetParameter("pVersao", pVersao)
                    .ExecuteUpdate();

                FecharSessao();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Atualizar device ID da ControlID
        public void AtualizarDeviceIDControlID(int pCodigoTerminal, string pDeviceID)
        {
            try
            {
                var sessao = ObterSessao;

                // After this runs, RetornaTerminalControlIDPorID finds the terminal by pDeviceID.
                // Writing the same ID to two terminals makes that lookup return only one of them.
                sessao.CreateQuery("update PRO_TerminalBiometricoDTO set DeviceIDControlID = :pDeviceID where Codigo = :pCodigoTerminal")
                    .SetParameter("pCodigoTerminal", pCodigoTerminal)
                    .SetParameter("pDeviceID", pDeviceID)
                    .ExecuteUpdate();

                FecharSessao();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Retorna lista de terminais por cliente e marca
        /// <summary>
        /// Retorna lista de terminais por cliente e marca
        /// </summary>
        public List<PRO_TerminalBiometricoDTO> RetornaListaPorClienteMarca(int pCodigoCliente, string pMarca)
        {
            try
            {
                var sessao = ObterSessao;

                // The comparison is exact and case-sensitive, so only the literal "CONTROL ID" is
                // widened to "CONTROL ID - ID"; any other text, such as "Control ID", is searched
                // unchanged. Example: "CONTROL ID" matches only models whose name contains
                // "CONTROL ID - ID".
                if(pMarca == "CONTROL ID")
                    pMarca = "CONTROL ID - ID";

                // MatchMode.Anywhere makes this a LIKE with wildcards on both sides, so pMarca can
                // appear anywhere in Modelo.
                var l = sessao.QueryOver<PRO_TerminalBiometricoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.Modelo.IsLike(pMarca, MatchMode.Anywhere)).List().ToList();

                FecharSessao();

                return l;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region Retorna lista de terminais por marca
        /// <summary>
        /// Retorna lista de terminais por marca
        /// </summary>
        public List<PRO_TerminalBiometricoDTO> RetornaListaPorMarca(string pMarca)
        {
            try
            {
                var sessao = ObterSessao;

                // This applies the same "CONTROL ID" rewrite as RetornaListaPorClienteMarca, so
                // both methods match the same models.
                if (pMarca == "CONTROL ID")
                    pMarca = "CONTROL ID - ID";

                // There is no client filter, so terminals of every client whose Modelo contains
                // pMarca are returned.
                var l = sessao.QueryOver<PRO_TerminalBiometricoDTO>()
                    .Where(a => a.Modelo.IsLike(pMarca, MatchMode.Anywhere)).List().ToList();

                FecharSessao();

                return l;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
