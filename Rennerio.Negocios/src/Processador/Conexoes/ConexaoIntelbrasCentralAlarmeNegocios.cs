/*
 * Resolves the client, alarm panel, partition and zone from text values that an alarm panel sends,
 * and reads or writes its events. Lookups go through three DAO fields. Event and client methods
 * create a new DAO on each call. The two panel lookups log a failure and return null. Every other
 * method logs the failure with its own name and then rethrows it.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Processador.Conexoes;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Conexoes
{
    /// <summary>
    /// Alarm panel connection: finds the panel, partition and zone from text values sent by the
    /// panel, and records events.
    /// </summary>
    public class ConexaoIntelbrasCentralAlarmeNegocios : DominioNegocios<IConexaoIntelbrasCentralAlarme>
    {

        /// <summary>
        /// These DAOs are created once per instance and reused by every lookup call on that
        /// instance.
        /// </summary>
        private PRO_CentralDeAlarmeDAO centralDAO = new PRO_CentralDeAlarmeDAO();
        private PRT_ParticaoDAO particaoDAO = new PRT_ParticaoDAO();
        private PRT_ZonaDAO zonaDAO = new PRT_ZonaDAO();

        public ConexaoIntelbrasCentralAlarmeNegocios(IConexaoIntelbrasCentralAlarme view) : base(view)
        {
            View = view;
        }

        public PRT_EventoDTO ValidaExistenciaDoEventoEmAberto(int pCodigoCliente, string pContactID, int pNumeroLeitora = 1, string pNumeroApartamento = "")
        {
            try
            {
                return new PRT_EventoDAO().ValidaExistenciaDoEventoEmAberto(pCodigoCliente, pContactID, pNumeroLeitora, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ValidaExistenciaDoEventoEmAberto");
                throw ex;
            }
        }

        public bool GravarEventoDTO(PRT_EventoDTO pEventoDTO)
        {
            bool Retorno = false;
            try
            {
                new PRT_EventoDAO().GravarOuAtualizar(pEventoDTO, "", false, "", "");
                // This is set only after GravarOuAtualizar returns. A failure rethrows, so callers
                // get either true or an exception, never false.
                Retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarEventoDTO");
                throw ex;
            }

            return Retorno;
        }

        public bool ValidaClienteDesabilitadoMonitoramento(int pCodigoCliente)
        {
            try
            {
                // The flag is read straight from the lookup result. Any exception from the lookup
                // or from that read is logged and rethrown.
                return new PRT_ClienteDAO().RetornarPorCodigo(pCodigoCliente).DesabilitadoMonitoramento;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ValidaClienteDesabilitadoMonitoramento");
                throw ex;
            }
        }

        /// <summary>
        /// Returns null instead of throwing when the client code is not numeric or the lookup
        /// fails; the error is logged.
        /// </summary>
        public PRO_CentralDeAlarmeDTO RetornaCentralPorClienteMac(string pCodigoCliente, string pMac)
        {
            try
            {
                // Convert.ToInt32 turns "0042" into 42 and null into 0. It throws FormatException
                // for "abc" and OverflowException for values beyond Int32, and the catch below
                // turns either exception into a null result.
                int Cliente = Convert.ToInt32(pCodigoCliente);
                return centralDAO.RetornaPorClienteMac(Cliente, pMac);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaCentralPorClienteMac");
                // Debug.Print writes only in builds with DEBUG defined, so release builds keep
                // only the logged error.
                Debug.Print(ex.Message);
            }

            // This is reached only after a caught exception. A null from the DAO itself returns
            // inside the try, so callers cannot tell "not found" from "failed".
            return null;
        }

        /// <summary>
        /// Same null-on-failure behaviour, but without checking the MAC.
        /// </summary>
        public PRO_CentralDeAlarmeDTO RetornaCentralPorCliente(string pCodigoCliente)
        {
            try
            {
                // A null client code becomes 0 here, and the panel lookup then runs for client 0.
                int Cliente = Convert.ToInt32(pCodigoCliente);
                return centralDAO.RetornaPorCliente(Cliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaCentralPorCliente");
                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Unlike the panel lookups, this rethrows, so a non-numeric partition number reaches the
        /// caller.
        /// </summary>
        public PRT_ParticaoDTO RetornaParticao(string pCodigoCliente, string pNumeroParticao)
        {
            try
            {
                int Cliente = Convert.ToInt32(pCodigoCliente);
                // Both numbers are parsed before the DAO is called. A partition such as "A" throws
                // before any query runs.
                int NumeroParticao = Convert.ToInt32(pNumeroParticao);
                return particaoDAO.RetornaParticaoPorClienteNumero(Cliente, NumeroParticao);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaParticao");
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Client, partition and zone must all parse as integers; otherwise the error is logged and
        /// rethrown.
        /// </summary>
        public PRT_ZonaDTO RetornaZonaPorCentralParticao(string pCodigoCliente, string pNumeroParticao, string pNumeroZona)
        {
            try
            {
                int Cliente = Convert.ToInt32(pCodigoCliente);
                int NumeroParticao = Convert.ToInt32(pNumeroParticao);
                int NumeroZona = Convert.ToInt32(pNumeroZona);
                // For example, "12", "1", "05" become client 12, partition 1, zone 5. Leading
                // zeros in the panel's text do not matter.
                return zonaDAO.RetornaZonasPorClienteParticaoCodigo(Cliente, NumeroParticao, NumeroZona);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaZonaPorCentralParticao");
                // The caller gets the parse or DAO exception itself, so malformed zone numbers
                // must be handled there.
                throw;
            }
        }
    }
}
