/*
 * Gives the web-socket connection view lookups and saves over the data-access layer: clients,
 * contact IDs, boards, devices, partitions, zones and maintenance windows, plus board, open,
 * closed and repeated events and passages. Each method builds a fresh DAO for its single call, so
 * calls share no state apart from View. On failure a method logs through GravarLogErro with the
 * product name, class name and its own name, then rethrows. The device lookup is the exception: it
 * turns any failure into a null result. The class imposes no call order, and each method stands
 * alone.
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
    /// <summary>
    /// Business layer behind the web-socket view. Its methods repeat those of the serial connection
    /// class line for line, so a change to one usually belongs in both.
    /// </summary>
    public class ConexaoWebSocketNegocios : DominioNegocios<IConexaoWebSocketView>
    {
        #region Métodos Publicos
        /// <summary>
        /// The view goes to the base constructor and is also assigned to View here, so View refers
        /// to this same instance once construction ends.
        /// </summary>
        public ConexaoWebSocketNegocios(IConexaoWebSocketView view) : base(view)
        {
            this.View = view;
        }

        /// <summary>
        /// Passes through whatever the client DAO returns for this code, null included.
        /// </summary>
        public PRT_ClienteDTO RetornaClientePorCodigo(int pCodigoCliente)
        {
            try
            {
                return new PRT_ClienteDAO().RetornarPorCodigo(pCodigoCliente);
            }
            catch (Exception ex)
            {
                // In every call in this class the third argument is an empty string. The last
                // argument names the failing method, so each log entry can be traced to the method
                // that wrote it.
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaClientePorCodigo");

                // Rethrowing with "throw ex" restarts the stack trace here; the logged exception
                // keeps the original one.
                throw ex;
            }
        }

        public ADM_ContactIDDTO RetornaContactPorCodigo(string pCodigo)
        {
            try
            {
                // The contact-ID code is a string key, unlike the integer keys of the client and
                // board lookups. Whatever the DAO returns is passed back unchanged.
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
                // Looks up the board by its integer code and returns the DAO's result as is.
                return new PRO_PlacaDAO().RetornarPorCodigo(pCodigoPlaca);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaPlacaPorCodigo");

                throw ex;
            }
        }

        /// <summary>
        /// Returns null when pSerialConvertido is not a valid number, so it reads the same as
        /// "no device found"; other failures are logged and also give null.
        /// </summary>
        public PRT_DispositivoDTO RetornaDispositivoPorTipoSerial(int pCodigoCliente, string pTipo, string pSerial, string pSerialConvertido = "", bool pVirdi = false)
        {
            // Starts null and is replaced only when a lookup finds a record. Every path that finds
            // nothing, or fails, returns null.
            PRT_DispositivoDTO vDispositivoDTO = null;
            try
            {

                // Virdi readings are resolved only by biometric position parsed from
                // pSerialConvertido. With the default "" the parse fails and null comes back.
                if (pVirdi)
                {
                    // Convert.ToInt32 turns "12" into position 12. "" or "A1" throws
                    // FormatException, and a value too large for an int throws OverflowException;
                    // the outer handlers catch both without a log entry. A null value converts to
                    // 0, which looks up position 0.
                    int vNumeroBiometria = Convert.ToInt32(pSerialConvertido);

                    PRT_BiometriaDTO vBiometriaDTO = new PRT_BiometriaDAO().RetornaBiometriaPorClienteNumeroPosicao(pCodigoCliente, vNumeroBiometria);

                    if (vBiometriaDTO != null)
                    {
                        // The result is built from the biometric record rather than read from the
                        // device table. Tipo is fixed to "BIOMETRIA" whatever pTipo held, and the
                        // facility code fields take the biometric identification and its hex form.
                        // Other device fields keep their defaults.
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
                    // Reached when pVirdi is false and pTipo contains "BIOMETRIA" anywhere. The
                    // match is case-sensitive, so "BIOMETRIA_DIGITAL" comes here but "biometria"
                    // goes to the device table. This first attempt matches pSerial against the
                    // stored identification.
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
                        // Second attempt by position number when the identification lookup misses.
                        // A non-numeric value just leaves the result null.
                        try
                        {
                            int vNumeroBiometria = Convert.ToInt32(pSerialConvertido);
                            // Example: pSerial "AB12" is not found and pSerialConvertido is "7",
                            // so a second lookup asks for position 7 for the same client.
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
                        catch (FormatException) { }
                        catch (OverflowException) { }

                    }
                }
                else
                {
                    // Non-biometric types go straight to the device table by client, type and
                    // serial.
                    vDispositivoDTO = new PRT_DispositivoDAO().RetornaDispositivoPorClienteTipoSerial(pCodigoCliente, pTipo, pSerial);
                }
            }
            catch (FormatException) { }
            catch (OverflowException) { }
            catch (Exception ex)
            {
                // Reached for any error other than format or overflow, for example a
                // NullReferenceException when pTipo is null. Unlike the other methods, the error
                // is logged but not rethrown, so the caller gets the same null as for an unmatched
                // device.
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaDispositivoPorTipoSerial");
            }
            return vDispositivoDTO;
        }

        /// <summary>
        /// Passes the six values unchanged to the DAO and returns its answer. How exactly
        /// pDataGerouEvento has to match is decided inside that DAO query.
        /// </summary>
        public bool ValidaExistenciaEvento(int pCodigoCliente, int pCodigoPlaca, string pLeitoraAcionada, DateTime pDataGerouEvento, string pTipo, string pSerial)
        {
            try
            {
                // Duplicate check keyed on client, board, reader, generation time, type and
                // serial.
                return new PRO_EventoPlacaDAO().ValidaExistencia(pCodigoCliente, pCodigoPlaca, pLeitoraAcionada, pDataGerouEvento, pTipo, pSerial);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ValidaExistenciaEvento");

                throw ex;
            }
        }

        /// <summary>
        /// True only on success; errors propagate as exceptions.
        /// </summary>
        public bool GravarEventoPlacaDTO(PRO_EventoPlacaDTO pEventoPlacaDTO)
        {
            bool vRetorno = false;
            try
            {
                new PRO_EventoPlacaDAO().GravarOuAtualizar(pEventoPlacaDTO);
                // Set only after GravarOuAtualizar returns. Every exception is rethrown, so false
                // never reaches the caller.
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
        /// Defaults: reader 1 and an empty apartment number.
        /// </summary>
        public PRT_EventoDTO ValidaExistenciaDoEventoEmAberto(int pCodigoCliente, string pContactID, int pNumeroLeitora = 1, string pNumeroApartamento = "")
        {
            try
            {
                // Despite the Valida name, this returns the event DTO the DAO finds rather than a
                // bool. The client, contact ID, reader and apartment are passed through as given.
                return new PRT_EventoDAO().ValidaExistenciaDoEventoEmAberto(pCodigoCliente, pContactID, pNumeroLeitora, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ValidaExistenciaDoEventoEmAberto");

                throw ex;
            }
        }

        /// <summary>
        /// The client is read again from the DAO on each call rather than reusing a DTO from
        /// RetornaClientePorCodigo.
        /// </summary>
        public bool ValidaClienteDesabilitadoMonitoramento(int pCodigoCliente)
        {
            try
            {
                // An unknown client code gives a null DTO and so a NullReferenceException, which
                // is logged and rethrown.
                return new PRT_ClienteDAO().RetornarPorCodigo(pCodigoCliente).DesabilitadoMonitoramento;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ValidaClienteDesabilitadoMonitoramento");

                throw ex;
            }
        }

        /// <summary>
        /// Returns the DAO's list of maintenance records for this client and moment rather than a
        /// flag. What an empty list means is left to the caller.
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
        /// Follows the same contract as GravarEventoPlacaDTO. It returns true once
        /// GravarOuAtualizar returns and otherwise throws, so false is never returned. Whether the
        /// record is inserted or updated is decided by the DAO.
        /// </summary>
        public bool GravarEventoDTO(PRT_EventoDTO pEventoDTO)
        {
            bool vRetorno = false;
            try
            {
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

        /// <summary>
        /// Follows the same save-or-throw contract, applied to closed events.
        /// </summary>
        public bool GravarEventoFechadoDTO(PRT_EventoFechadoDTO pEventoFechadoDTO)
        {
            bool vRetorno = false;
            try
            {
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

        /// <summary>
        /// Follows the same save-or-throw contract, applied to repeated events.
        /// </summary>
        public bool GravarEventoRepetidoDTO(PRT_EventoRepetidoDTO pEventoRepetidoDTO)
        {
            bool vRetorno = false;
            try
            {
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

        /// <summary>
        /// Follows the same save-or-throw contract, applied to passage records.
        /// </summary>
        public bool GravarPassagem(PRO_PassagemDTO pPassagemDTO)
        {
            bool vRetorno = false;
            try
            {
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
                // The partition is keyed by client and partition number together, so the same
                // number under two clients gives different records.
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
                // The zone is keyed by client, partition and zone number. The same zone number
                // under two partitions is therefore looked up separately.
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
