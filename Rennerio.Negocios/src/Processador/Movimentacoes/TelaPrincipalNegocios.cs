/*
 * Business layer for the main processing screen. It loads the lists the screen works from (linear
 * boards, guard modules, biometric terminals, clients, sockets) into View properties. It also
 * answers checks the screen needs before writing, such as whether a client is disabled, is under
 * maintenance, or already has an open or identical event. Some methods push their result into the
 * view and return nothing, while others return it directly. Each method builds its DAO per call,
 * logs failures through GravarLogErro and rethrows them, so the screen decides how to react to a
 * failed read or write.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class TelaPrincipalNegocios : DominioNegocios<ITelaPrincipalView>
    {
        public TelaPrincipalNegocios(ITelaPrincipalView view) : base(view)
        {
            // Sets View again, after the same view was passed to the base constructor.
            View = view;
        }

        public void RetornaListaPlacasLinear()
        {
            try
            {
                // Clearing first means the view sees null before the new list arrives. If
                // RetornarTodos throws, the view is left holding null rather than the previous
                // list.
                View.ListaPlacasLinear = null;
                View.ListaPlacasLinear = new PRO_PlacaDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaPlacasLinear");
                throw ex;
            }
        }

        public void RetornaListaModuloGuarita()
        {
            try
            {
                // Unlike the board list, this one is not cleared first, so a failure keeps the old
                // value in the view. The same holds for the terminal, client and socket lists
                // below.
                View.ListaModulosGuarita = new PRO_ModuloGuaritaDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaModuloGuarita");
                throw ex;
            }
        }

        public void RetornaListaTerminaisBiometricos()
        {
            try
            {
                View.ListaTerminaisBiometricos = new PRO_TerminalBiometricoDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaTerminaisBiometricos");
                throw ex;
            }
        }

        public void RetornaListaClientes()
        {
            try
            {
                View.ListaClientes = new PRT_ClienteDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaClientes");
                throw ex;
            }
        }

        public void RetornaListaSockets()
        {
            try
            {
                View.ListaSockets = new PRO_SocketDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaSockets");
                throw ex;
            }
        }

        /// <summary>
        /// Returned to the caller rather than set on the view.
        /// </summary>
        public List<ADM_ContactIDDTO> RetornaListaContactIDDTO()
        {
            try
            {
                return new ADM_ContactIDDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaContactIDDTO");
                throw ex;
            }
        }

        public List<PRO_SerialDTO> RetornaListaDeSerial()
        {
            try
            {
                // Builds a fixed one-entry list in code instead of querying storage, so every
                // caller gets the same single COM5 entry.
                return new List<PRO_SerialDTO>() { new PRO_SerialDTO() { Com = "COM5", Descricao = "TESTE", Linguagem = "SUGAR" } };
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaDeSerial");
                throw ex;
            }
        }

        public bool ValidaClienteDesabilitadoMonitoramento(int pCodigoCliente)
        {
            try
            {
                // An unknown client code throws here if the DAO returns null. The exception is
                // logged and rethrown.
                return new PRT_ClienteDAO().RetornarPorCodigo(pCodigoCliente).DesabilitadoMonitoramento;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ValidaClienteDesabilitadoMonitoramento");
                throw ex;
            }
        }

        /// <summary>
        /// Returns the maintenance records the DAO finds for the client at pDateTime. The caller
        /// judges from that list whether the client is in maintenance.
        /// </summary>
        public List<PRO_ManutencaoDTO> ValidaClienteEmManutencao(int pCodigoCliente, DateTime pDateTime)
        {
            try
            {
                return new PRO_ManutencaoDAO().RetornaListaManutencoesPorClienteData(pCodigoCliente, pDateTime);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ValidaClienteEmManutencao");
                throw ex;
            }
        }

        /// <summary>
        /// The reader defaults to 1 and the apartment to an empty string. The DAO's answer is
        /// returned as is.
        /// </summary>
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

        /// <summary>
        /// Writes a board event with the fixed extra arguments "", false, "", "". It returns true
        /// whenever it returns, because failures are rethrown.
        /// </summary>
        public bool GravarEventoPlacaDTO(PRO_EventoPlacaDTO pEventoPlacaDTO)
        {
            bool Retorno = false;
            try
            {
                new PRO_EventoPlacaDAO().GravarOuAtualizar(pEventoPlacaDTO, "", false, "", "");
                Retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarEventoPlacaDTO");
                throw ex;
            }

            return Retorno;
        }

        /// <summary>
        /// Asks the DAO whether a board event already exists for the same client, board, fired
        /// reader, event time, type and serial. This lets a caller check before calling
        /// GravarEventoPlacaDTO.
        /// </summary>
        public bool ValidaExistenciaEvento(int pCodigoCliente, int pCodigoPlaca, string pLeitoraAcionada, DateTime pDataGerouEvento, string pTipo, string pSerial)
        {

            try
            {
                return new PRO_EventoPlacaDAO().ValidaExistencia(pCodigoCliente, pCodigoPlaca, pLeitoraAcionada, pDataGerouEvento, pTipo, pSerial);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ValidaExistenciaEvento");
                throw ex;
            }
        }

        public bool GravarEventoDTO(PRT_EventoDTO pEventoDTO)
        {
            bool Retorno = false;
            try
            {
                // Fixed extra arguments again. The method returns true on success, and failures
                // are logged and rethrown.
                new PRT_EventoDAO().GravarOuAtualizar(pEventoDTO, "", false, "", "");
                Retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarEventoDTO");
                throw ex;
            }

            return Retorno;
        }

        public bool GravarEventoFechadoDTO(PRT_EventoFechadoDTO pEventoFechadoDTO)
        {
            bool Retorno = false;
            try
            {
                // Closed-event counterpart of GravarEventoDTO, written through
                // PRT_EventoFechadoDAO.
                new PRT_EventoFechadoDAO().GravarOuAtualizar(pEventoFechadoDTO, "", false, "", "");
                Retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarEventoFechadoDTO");
                throw ex;
            }

            return Retorno;
        }
    }
}
