/*
 * Read-only layer over the data-access classes for the portal's default page: every method creates
 * a new DAO, passes its arguments through unchanged and returns the DAO's result. Queries are
 * keyed by client code and may be narrowed by apartment number and, for events, by a date range.
 * It has no view, no shared state and no error logging; its catch blocks only rethrow, so any DAO
 * exception still reaches the caller.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using System;
using System.Collections.Generic;

namespace Rennerio.Negocios.Portal
{
    /// <summary>
    /// Has only a parameterless constructor, so it can be created without a view.
    /// </summary>
    public class DefaultNegocios
    {

        public DefaultNegocios()
        {
        }

        /// <summary>
        /// Reads the date and time through ADM_ParametroDAO rather than DateTime.Now.
        /// </summary>
        public DateTime RetornaDataHoraBanco()
        {
            try
            {
                return new ADM_ParametroDAO().RetornaDataHora();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The apartment number is a string passed to the DAO unchanged; the Funcionario,
        /// Autorizado, Residente, Veiculo and Dispositivo lookups below follow the same
        /// client-plus-apartment pattern.
        /// </summary>
        public List<PRT_FuncionarioDTO> RetornaListaFuncionariosPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                return new PRT_FuncionarioDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRT_AutorizadoDTO> RetornaListaAutorizadosPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                return new PRT_AutorizadoDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRT_ResidenteDTO> RetornaListaResidentesPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                return new PRT_ResidenteDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Client-wide variant of the residents query, with no apartment filter.
        /// </summary>
        public List<PRT_ResidenteDTO> RetornaListaResidentesPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_ResidenteDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRT_VeiculoDTO> RetornaListaVeiculosPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                return new PRT_VeiculoDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Client-wide vehicle query with no apartment filter.
        /// </summary>
        public List<PRT_VeiculoDTO> RetornarListaVeiculosPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_VeiculoDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRT_DispositivoDTO> RetornaListaDispositivosPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                return new PRT_DispositivoDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Client-wide device query through the DAO's dedicated RetornaListaDispositivosPorCliente
        /// method.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaListaDispositivosPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_DispositivoDAO().RetornaListaDispositivosPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRT_ApartamentoDTO> RetornaListaApartamentosPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_ApartamentoDAO().RetornarListaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes the date range before the client code, the reverse of the apartment variant below;
        /// all three are passed positionally, so callers must keep this order.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaEventoPorDataCodigo(DateTime pDataInicial, DateTime pDataFinal, int pCodigoCliente)
        {
            try
            {
                return new PRT_EventoFechadoDAO().RetornaListaEventosPorDataECodigo(pDataInicial, pDataFinal, pCodigoCliente);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same closed-event query narrowed to one apartment, through a DAO method that takes
        /// client and apartment first. It has no try/catch, which changes nothing for callers
        /// because the other methods only rethrow.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaDeEventosFechadosPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento, DateTime pDataInicial, DateTime pDataFinal)
        {
            return new PRT_EventoFechadoDAO().RetornaListaEventosPorData(pCodigoCliente, pNumeroApartamento, pDataInicial, pDataFinal);
        }

        /// <summary>
        /// Plate passage events for a client over a date range; the next method adds an apartment
        /// filter.
        /// </summary>
        public List<PRO_EventoPlacaDTO> RetornaListaEventosPassagemClienteData(int pCodigoCliente, DateTime pDataInicial, DateTime pDataFinal)
        {
            try
            {
                return new PRO_EventoPlacaDAO().RetornaListaEventosPassagemClienteData(pCodigoCliente, pDataInicial, pDataFinal);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRO_EventoPlacaDTO> RetornaListaEventosPassagemClienteApartamentoData(int pCodigoCliente, string pNumeroApartamento, DateTime pDataInicial, DateTime pDataFinal)
        {
            try
            {
                return new PRO_EventoPlacaDAO().RetornaListaEventosPassagemClienteApartamentoData(pCodigoCliente, pNumeroApartamento, pDataInicial, pDataFinal);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
