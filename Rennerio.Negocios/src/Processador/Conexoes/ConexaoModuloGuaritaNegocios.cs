/*
 * Business layer for the guard-module (Guarita) connection. It checks whether a client's
 * monitoring is disabled, finds open events, resolves devices by type and serial, and lists a
 * module's receivers. It also writes events, closed events and passages. The DAOs are created once
 * per instance in fields and shared by all methods. Errors are logged through GravarLogErro and
 * most methods then rethrow. RetornaDispositivoPorTipoSerial and RetornaListaReceptoresModulo
 * return null instead, and AtualizaUltimoRecebimento swallows the error entirely, so callers must
 * read null as either not found or failed.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Conexoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Conexoes
{
    public class ConexaoModuloGuaritaNegocios : DominioNegocios<IConexaoModuloGuaritaView>
    {
        /// <summary>
        /// Each DAO is built once with the instance and reused by every method call.
        /// </summary>
        private PRO_GuaritaReceptorDAO guaritaReceptorDAO = new PRO_GuaritaReceptorDAO();
        private PRO_ModuloGuaritaDAO moduloDAO = new PRO_ModuloGuaritaDAO();
        private PRO_PassagemDAO passagemDAO = new PRO_PassagemDAO();
        private PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();
        private PRT_DispositivoDAO dispositivoDAO = new PRT_DispositivoDAO();
        private PRT_EventoDAO eventoDAO = new PRT_EventoDAO();
        private PRT_EventoFechadoDAO eventoFechadoDAO = new PRT_EventoFechadoDAO();
        public ConexaoModuloGuaritaNegocios(IConexaoModuloGuaritaView view) : base(view)
        {

        }

        public bool ValidaClienteDesabilitadoMonitoramento(int pCodigoCliente)
        {
            try
            {
                // If the DAO returns null for an unknown code, reading DesabilitadoMonitoramento
                // throws NullReferenceException. That exception is logged and rethrown.
                return clienteDAO.RetornarPorCodigo(pCodigoCliente).DesabilitadoMonitoramento;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ValidaClienteDesabilitadoMonitoramento");
                throw ex;
            }
        }

        /// <summary>
        /// When the caller omits them, the reader defaults to 1 and the apartment to an empty
        /// string. The DAO's result is handed back unchanged.
        /// </summary>
        public PRT_EventoDTO ValidaExistenciaDoEventoEmAberto(int pCodigoCliente, string pContactID, int pNumeroLeitora = 1, string pNumeroApartamento = "")
        {
            try
            {
                return eventoDAO.ValidaExistenciaDoEventoEmAberto(pCodigoCliente, pContactID, pNumeroLeitora, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ValidaExistenciaDoEventoEmAberto");
                throw ex;
            }
        }

        /// <summary>
        /// Returns true whenever it returns at all, because any failure is rethrown after logging.
        /// </summary>
        public bool GravarEventoDTO(PRT_EventoDTO pEventoDTO)
        {
            bool Retorno = false;
            try
            {
                // The four extra arguments are fixed at "", false, "", "" for every event written
                // here.
                eventoDAO.GravarOuAtualizar(pEventoDTO, "", false, "", "");
                Retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarEventoDTO");
                throw ex;
            }

            return Retorno;
        }

        /// <summary>
        /// Same pattern as GravarEventoDTO, with the same fixed extra arguments, but written
        /// through eventoFechadoDAO.
        /// </summary>
        public bool GravarEventoFechadoDTO(PRT_EventoFechadoDTO pEventoFechadoDTO)
        {
            bool Retorno = false;
            try
            {
                eventoFechadoDAO.GravarOuAtualizar(pEventoFechadoDTO, "", false, "", "");
                Retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarEventoFechadoDTO");
                throw ex;
            }

            return Retorno;
        }

        /// <summary>
        /// Any error gives null, the same as "not found", after logging it.
        /// </summary>
        public PRT_DispositivoDTO RetornaDispositivoPorTipoSerial(int pCodigoCliente, string pTipo, string pSerial)
        {
            PRT_DispositivoDTO Retorno = null;
            try
            {
                Retorno = dispositivoDAO.RetornaDispositivoPorClienteTipoSerial(pCodigoCliente, pTipo, pSerial);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaDispositivoPorTipoSerial");
            }
            return Retorno;
        }

        /// <summary>
        /// Returns true on success. Failures are logged and rethrown, so false is never returned.
        /// </summary>
        public bool GravarPassagem(PRO_PassagemDTO pPassagemDTO)
        {
            bool Retorno = false;
            try
            {
                passagemDAO.GravarOuAtualizar(pPassagemDTO);
                Retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarPassagem");
                throw ex;
            }

            return Retorno;
        }

        public void AtualizaUltimoRecebimento(int pCodigo, DateTime pDataHora)
        {
            try
            {
                // Errors are swallowed without logging, so a failed update is invisible to the
                // caller.
                moduloDAO.AtualizarDataHoraUltimoRecebimento(pCodigo, pDataHora);
            }
            catch
            {
            }
        }

        /// <summary>
        /// A null result means either the query failed (already logged) or the DAO itself returned
        /// null.
        /// </summary>
        public List<PRO_GuaritaReceptorDTO> RetornaListaReceptoresModulo(int pCodigoCliente, int pCodigoModulo)
        {
            try
            {
                return guaritaReceptorDAO.RetornaListaReceptoresPorClienteModulo(pCodigoCliente, pCodigoModulo);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaReceptoresModulo");
                Debug.Print(ex.Message);
            }
            return null;
        }
    }
}
