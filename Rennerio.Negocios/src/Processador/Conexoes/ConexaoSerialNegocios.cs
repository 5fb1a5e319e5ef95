/*
 * Gives serial-connection processing a business layer over the data access objects. It looks up
 * clients, Contact ID records, boards, partitions, zones and devices, checks for existing or open
 * events and maintenance windows, and saves board events, events, closed events, repeated events
 * and passages. Each method creates a fresh DAO per call, so the class keeps no state beyond the
 * view it was built with. Every method except RetornaDispositivoPorTipoSerial logs a failure under
 * its own name and rethrows it. That one method swallows failures and returns null instead.
 */
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.Classes;
using Rennerio.View.Processador.Conexoes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Conexoes
{
    public class ConexaoSerialNegocios : DominioNegocios<IConexaoSerialView>
    {
        #region Métodos Publicos
        /// <summary>
        /// Passes the view to the base and also assigns it to View here, so View is set whatever
        /// the base constructor does.
        /// </summary>
        public ConexaoSerialNegocios(IConexaoSerialView view) : base(view)
        {
            this.View = view;
        }

        public PRT_ClienteDTO RetornaClientePorCodigo(int pCodigoCliente)
        {
            try
            {
                return new PRT_ClienteDAO().RetornarPorCodigo(pCodigoCliente);
            }
            catch (Exception ex)
            {
                // The last argument is the method name, so a log entry shows which lookup failed;
                // the exception is then rethrown so the caller still sees the failure.
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaClientePorCodigo");

                throw ex;
            }
        }

        public ADM_ContactIDDTO RetornaContactPorCodigo(string pCodigo)
        {
            try
            {
                return new ADM_ContactIDDAO().RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaContactPorCodigo");

                throw ex;
            }
        }

        public PRO_PlacaDTO RetornaPlacaPorCodigo(int pCodigoPlaca)
        {
            try
            {
                return new PRO_PlacaDAO().RetornarPorCodigo(pCodigoPlaca);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaPlacaPorCodigo");

                throw ex;
            }
        }

        /// <summary>
        /// Resolves a reader's credential to a device by one of three paths. Virdi readers use the
        /// numeric position in pSerialConvertido. Types containing "BIOMETRIA" try the
        /// identification serial first, then the position. Any other type is a plain device lookup
        /// by client, type and serial. Biometric matches are turned into a synthetic device rather
        /// than read from the device table.
        /// </summary>
        public PRT_DispositivoDTO RetornaDispositivoPorTipoSerial(int pCodigoCliente, string pTipo, string pSerial, string pSerialConvertido = "", bool pVirdi = false)
        {
            // Stays null unless a path finds a match, so null means both "no match" and "lookup
            // failed" to the caller.
            PRT_DispositivoDTO vDispositivoDTO = null;
            try
            {

                if (pVirdi)
                {
                    // With the default pSerialConvertido of "", Convert.ToInt32 throws, the outer
                    // catch swallows it, and the method returns null.
                    int vNumeroBiometria = Convert.ToInt32(pSerialConvertido);

                    PRT_BiometriaDTO vBiometriaDTO = new PRT_BiometriaDAO().RetornaBiometriaPorClienteNumeroPosicao(pCodigoCliente, vNumeroBiometria);

                    if (vBiometriaDTO != null)
                    {
                        // The biometric record is mapped onto a device: Identificacao becomes
                        // FacilityCode and IdentificacaoHex becomes FacilityCodeHex, so callers
                        // can treat it like any other device.
                        vDispositivoDTO = new PRT_DispositivoDTO();
                        vDispositivoDTO.Tipo = "BIOMETRIA";
                        vDispositivoDTO.CodigoCliente = vBiometriaDTO.CodigoCliente;
                        vDispositivoDTO.NumeroApartamento = vBiometriaDTO.NumeroApartamento;
                        vDispositivoDTO.FacilityCode = vBiometriaDTO.Identificacao;
                        vDispositivoDTO.FacilityCodeHex = vBiometriaDTO.IdentificacaoHex;
                    }

                }
                else if (pTipo.Contains("BIOMETRIA"))
                {
                    // Contains, not equality, decides this path, so any type text that includes
                    // "BIOMETRIA" takes it.
                    PRT_BiometriaDTO vBiometriaDTO = new PRT_BiometriaDAO().RetornaBiometriaPorClienteIdentificacao(pCodigoCliente, pSerial);

                    if (vBiometriaDTO != null)
                    {
                        vDispositivoDTO = new PRT_DispositivoDTO();
                        vDispositivoDTO.Tipo = "BIOMETRIA";
                        vDispositivoDTO.CodigoCliente = vBiometriaDTO.CodigoCliente;
                        vDispositivoDTO.NumeroApartamento = vBiometriaDTO.NumeroApartamento;
                        vDispositivoDTO.FacilityCode = vBiometriaDTO.Identificacao;
                        vDispositivoDTO.FacilityCodeHex = vBiometriaDTO.IdentificacaoHex;
                    }
                    else
                    {
                        try
                        {
                            // Fallback when no biometric record matches the serial. For example,
                            // pSerial "A1B2" with no match and pSerialConvertido "12" looks up
                            // position 12 for the client.
                            int vNumeroBiometria = Convert.ToInt32(pSerialConvertido);
                            vBiometriaDTO = new PRT_BiometriaDAO().RetornaBiometriaPorClienteNumeroPosicao(pCodigoCliente, vNumeroBiometria);

                            if (vBiometriaDTO != null)
                            {
                                vDispositivoDTO = new PRT_DispositivoDTO();
                                vDispositivoDTO.Tipo = "BIOMETRIA";
                                vDispositivoDTO.CodigoCliente = vBiometriaDTO.CodigoCliente;
                                vDispositivoDTO.NumeroApartamento = vBiometriaDTO.NumeroApartamento;
                                vDispositivoDTO.FacilityCode = vBiometriaDTO.Identificacao;
                                vDispositivoDTO.FacilityCodeHex = vBiometriaDTO.IdentificacaoHex;
                            }
                        }
                        catch { }

                    }
                }
                else
                {
                    // Reached for every non-Virdi type that lacks "BIOMETRIA"; pSerialConvertido
                    // is not used here.
                    vDispositivoDTO = new PRT_DispositivoDAO().RetornaDispositivoPorClienteTipoSerial(pCodigoCliente, pTipo, pSerial);
                }
            }
            catch { }
            // The outer catch above also turns a null pTipo or any DAO error into a null return.
            return vDispositivoDTO;
        }

        /// <summary>
        /// Passes all six values to the DAO, which decides whether a matching board event already
        /// exists.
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

        public bool GravarEventoPlacaDTO(PRO_EventoPlacaDTO pEventoPlacaDTO)
        {
            bool vRetorno = false;
            try
            {
                new PRO_EventoPlacaDAO().GravarOuAtualizar(pEventoPlacaDTO);
                // Set only after the save returns. A failure is rethrown rather than returned as
                // false, so a caller that gets a result always gets true.
                vRetorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarEventoPlacaDTO");

                throw ex;
            }
            return vRetorno;
        }

        /// <summary>
        /// The defaults of reader 1 and an empty apartment number are passed to the DAO unchanged
        /// when the caller omits them.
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

        public bool ValidaClienteDesabilitadoMonitoramento(int pCodigoCliente)
        {
            try
            {
                // Returns the client's DesabilitadoMonitoramento flag straight from the looked-up
                // record.
                return new PRT_ClienteDAO().RetornarPorCodigo(pCodigoCliente).DesabilitadoMonitoramento;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ValidaClienteDesabilitadoMonitoramento");

                throw ex;
            }
        }

        /// <summary>
        /// Returns the list of maintenance records for the client at the given moment; the caller
        /// decides what a non-empty list means.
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

        public bool GravarEventoDTO(PRT_EventoDTO pEventoDTO)
        {
            bool vRetorno = false;
            try
            {
                // Same pattern as the other save methods: true after a completed save, logged and
                // rethrown on failure.
                new PRT_EventoDAO().GravarOuAtualizar(pEventoDTO);
                vRetorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarEventoDTO");

                throw ex;
            }
            return vRetorno;
        }

        public bool GravarEventoFechadoDTO(PRT_EventoFechadoDTO pEventoFechadoDTO)
        {
            bool vRetorno = false;
            try
            {
                // Saves the closed event through its own DAO, separate from the open event table
                // written by GravarEventoDTO.
                new PRT_EventoFechadoDAO().GravarOuAtualizar(pEventoFechadoDTO);
                vRetorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarEventoFechadoDTO");

                throw ex;
            }
            return vRetorno;
        }

        public bool GravarEventoRepetidoDTO(PRT_EventoRepetidoDTO pEventoRepetidoDTO)
        {
            bool vRetorno = false;
            try
            {
                // Repeated events go to their own DAO, apart from the open and closed event
                // records.
                new PRT_EventoRepetidoDAO().GravarOuAtualizar(pEventoRepetidoDTO);
                vRetorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarEventoRepetidoDTO");

                throw ex;
            }
            return vRetorno;
        }

        public bool GravarPassagem(PRO_PassagemDTO pPassagemDTO)
        {
            bool vRetorno = false;
            try
            {
                // Same save as ConexaoTermControlIDNegocios.GravarPassagem, which writes through
                // its own PRO_PassagemDAO instance.
                new PRO_PassagemDAO().GravarOuAtualizar(pPassagemDTO);
                vRetorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarPassagem");

                throw ex;
            }
            return vRetorno;
        }

        public PRT_ParticaoDTO RetornaParticaoPorCodigo(int pCodigoCliente, int pParticao)
        {
            try
            {
                // Partition numbers are looked up within a client, so the same number can exist
                // for different clients.
                return new PRT_ParticaoDAO().RetornaParticaoPorClienteNumero(pCodigoCliente, pParticao);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaParticaoPorCodigo");

                throw ex;
            }
        }

        public PRT_ZonaDTO RetornaZonaPorCodigo(int pCodigoCliente, int pParticao, int pZona)
        {
            try
            {
                // A zone is found by client, partition and zone number together.
                return new PRT_ZonaDAO().RetornaZonasPorClienteParticaoCodigo(pCodigoCliente, pParticao, pZona);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaZonaPorCodigo");

                throw ex;
            }
        }

        #endregion
    }
}
