/*
 * Each public method hands one lookup or save to a DAO field created with the instance, covering
 * parameters, clients, calls, maintenance periods, open events, closed events, phone entries and
 * users. Every method except RetornaTodosUsuarios wraps its DAO call in a try/catch. The catch
 * logs through the base class's GravarLogErro with the product name, class name and method name,
 * then rethrows, so callers still see the failure. The DAO instances are the only state the
 * methods share, and no call order is required.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Conexoes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Negocios.Processador.Conexoes
{
    public class ConexaoPABXNegocios : DominioNegocios<IConexaoPABXView>
    {
        /// <summary>
        /// These DAOs are built once per business object and reused by every call made on it.
        /// </summary>
        ADM_ParametroDAO parametroDAO = new ADM_ParametroDAO();
        PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();
        BI_LigacoesDAO LigacoesDAO = new BI_LigacoesDAO();
        PRO_ManutencaoDAO manutencaoDAO = new PRO_ManutencaoDAO();
        PRT_EventoFechadoDAO eventoFechadoDAO = new PRT_EventoFechadoDAO();
        PRT_TelefonesDAO telefonesDAO = new PRT_TelefonesDAO();
        ADM_UsuarioDAO usuarioDAO = new ADM_UsuarioDAO();
        PRT_EventoDAO eventoDAO = new PRT_EventoDAO();

        public ConexaoPABXNegocios(IConexaoPABXView view) : base(view)
        {
            View = view;
        }

        public ADM_ParametroDTO RetornaParametros()
        {
            try
            {
                // Only the first parameter row is used; any further rows are ignored.
                var ADM_ParametroDTO = parametroDAO.RetornarTodos().FirstOrDefault();

                // When the table is empty an empty DTO is returned instead of null, so callers can
                // read properties without a null check.
                if (ADM_ParametroDTO == null)
                    ADM_ParametroDTO = new ADM_ParametroDTO();

                return ADM_ParametroDTO;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaParametros");
                throw ex;
            }
        }
        /// <summary>
        /// The lookup matches the given number against each client's main phone number, not against
        /// the secondary phone entries that RetornaTelefonesPorClienteNumero searches.
        /// </summary>
        public PRT_ClienteDTO RetornaClientePorTelefone(string pNumeroTelefone)
        {
            try
            {
                return clienteDAO.RetornaClientePorNumeroPrincipal(pNumeroTelefone);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaClientePorTelefone");
                throw ex;
            }

        }
        public PRT_ClienteDTO RetornaClienteDesconhecido()
        {
            try
            {
                // Looks up the client with code 0.
                return clienteDAO.RetornarPorCodigo(0);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaClienteDesconhecido");
                throw ex;
            }
        }
        public void GravarLigacao(BI_LigacoesDTO pBI_LigacoesDTO)
        {
            try
            {
                LigacoesDAO.GravarOuAtualizar(pBI_LigacoesDTO);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "GravarLigacao");
                throw ex;
            }
        }

        /// <summary>
        /// Reads the client's DesabilitadoMonitoramento flag straight off the lookup result; if no
        /// client matches and the DAO returns null, the property access throws, and that exception
        /// is logged and rethrown like any other.
        /// </summary>
        public bool ValidaClienteDesabilitadoMonitoramento(int pCodigoCliente)
        {
            try
            {
                return clienteDAO.RetornarPorCodigo(pCodigoCliente).DesabilitadoMonitoramento;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "ValidaClienteDesabilitadoMonitoramento");
                throw ex;
            }
        }

        /// <summary>
        /// Returns the list the DAO finds for this client and moment, so the caller decides what an
        /// empty or non-empty list means.
        /// </summary>
        public List<PRO_ManutencaoDTO> ValidaClienteEmManutencao(int pCodigoCliente, DateTime pDateTime)
        {
            try
            {
                return manutencaoDAO.RetornaListaManutencoesPorClienteData(pCodigoCliente, pDateTime);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "ValidaClienteEmManutencao");
                throw ex;
            }
        }

        /// <summary>
        /// With no leitora or apartment given, the search uses leitora 1 and an empty apartment
        /// string.
        /// </summary>
        public PRT_EventoDTO ValidaExistenciaDoEventoEmAberto(int pCodigoCliente, string pContactID, int pNumeroLeitora = 1, string pNumeroApartamento = "")
        {
            try
            {
                return eventoDAO.ValidaExistenciaDoEventoEmAberto(pCodigoCliente, pContactID, pNumeroLeitora, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "ValidaExistenciaDoEventoEmAberto");
                throw ex;
            }
        }
        /// <summary>
        /// Same open-event search, but narrowed by phone number instead of by leitora and
        /// apartment.
        /// </summary>
        public PRT_EventoDTO ValidaExistenciaDoEventoEmAbertoPorNumeroTelefone(int pCodigoCliente, string pContactID, string pNumeroTelefone)
        {
            try
            {
                return eventoDAO.ValidaExistenciaDoEventoEmAbertoPorNumeroTelefone(pCodigoCliente, pContactID, pNumeroTelefone);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "ValidaExistenciaDoEventoEmAbertoPorNumeroTelefone");
                throw ex;
            }
        }

        public bool GravarEventoDTO(PRT_EventoDTO pEventoDTO)
        {
            bool grav = false;
            try
            {
                eventoDAO.GravarOuAtualizar(pEventoDTO);
                grav = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "GravarEventoDTO");
                throw ex;
            }
            // This returns true once the save completes; a failed save is rethrown from the catch,
            // so the method does not return false.
            return grav;
        }

        /// <summary>
        /// Follows the same pattern as GravarEventoDTO: true after the save, and any exception is
        /// logged and rethrown.
        /// </summary>
        public bool GravarEventoFechadoDTO(PRT_EventoFechadoDTO pEventoFechadoDTO)
        {
            bool grav = false;
            try
            {
                eventoFechadoDAO.GravarOuAtualizar(pEventoFechadoDTO);
                grav = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "GravarEventoFechadoDTO");
                throw ex;
            }
            return grav;
        }

        public PRT_TelefonesDTO RetornaTelefonesPorClienteNumero(int pCodigoCliente, string pNumero)
        {
            try
            {
                return telefonesDAO.RetornaTelefonesPorClienteNumero(pCodigoCliente, pNumero);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaTelefonesPorClienteNumero");
                throw ex;
            }
        }

        /// <summary>
        /// Unlike the other methods this has no try/catch, so a DAO failure reaches the caller
        /// without an error log entry.
        /// </summary>
        public List<ADM_UsuarioDTO> RetornaTodosUsuarios()
        {
            return usuarioDAO.RetornarTodos();
        }
    }
}
