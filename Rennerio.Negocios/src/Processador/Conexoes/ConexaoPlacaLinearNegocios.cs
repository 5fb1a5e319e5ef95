/*
 * Turns a card or biometric read from an access-control board into a device record, and wraps the
 * data-access calls that a board connection needs to record board events, client events, repeated
 * events and passages. The device lookup swallows its errors and returns null, so a caller must
 * treat null as "no device". Most other methods log and rethrow instead. Each method creates a
 * fresh DAO instead of holding one in a field, so calls share no state. Board connection status
 * goes through AtualizaStatuPlaca, which takes the caller's board DTO by reference and keeps its
 * flag matching what was written.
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
    /// <summary>
    /// Business layer for access-control boards: resolves which device a read belongs to, records
    /// board events and passages, and tracks board connection status.
    /// </summary>
    public class ConexaoPlacaLinearNegocios : DominioNegocios<IConexaoPlacaLinearView>
    {
        public ConexaoPlacaLinearNegocios(IConexaoPlacaLinearView view) : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Returns null when nothing matches or any lookup fails; a failure reaching the outer handler
        /// is logged before null is returned.
        /// </summary>
        public PRT_DispositivoDTO RetornaDispositivoPorTipoSerial(int pCodigoCliente, string pTipo, string pSerial, string pSerialConvertido = "", bool pVirdi = false)
        {
            // Starts as null so that a path that finds nothing, and the outer catch, both end at
            // the final return with null; the early return in the first branch also hands back
            // this same variable.
            PRT_DispositivoDTO pPRT_DispositivoDTO = null;

            try
            {
                // In this mode only the converted serial is used, as a slot position, and the type
                // and raw serial are ignored; a non-numeric value makes Convert throw, which ends
                // in null.
                if (pVirdi)
                {
                    // The default empty string also fails conversion and is logged by the outer
                    // handler. A null string converts to 0, so a lookup at position 0 runs
                    // instead.
                    var posicao = Convert.ToInt32(pSerialConvertido);

                    // For example, a converted serial of "7" looks up the biometric record at
                    // position 7 for this client.
                    var biometriaDTO = new PRT_BiometriaDAO().RetornaBiometriaPorClienteNumeroPosicao(pCodigoCliente, posicao);
                    if (biometriaDTO != null)
                    {
                        // A biometric match is wrapped as a device typed "BIOMETRIA" so callers
                        // can handle it like any other device. The identification goes to
                        // FacilityCode and its hex form to FacilityCodeHex.
                        pPRT_DispositivoDTO = new PRT_DispositivoDTO();
                        pPRT_DispositivoDTO.Tipo = "BIOMETRIA";
                        pPRT_DispositivoDTO.CodigoCliente = biometriaDTO.CodigoCliente;
                        pPRT_DispositivoDTO.NumeroApartamento = biometriaDTO.NumeroApartamento;
                        pPRT_DispositivoDTO.FacilityCode = biometriaDTO.Identificacao;
                        pPRT_DispositivoDTO.FacilityCodeHex = biometriaDTO.IdentificacaoHex;
                    }

                    // Returning here skips the branches below, so in this mode no lookup by
                    // identification is ever tried.
                    return pPRT_DispositivoDTO;
                }

                // Biometric reads are matched by identification first, then by the same
                // identification without leading zeros, and finally by slot position.
                if (pTipo.Contains("BIOMETRIA"))
                {
                    // The first attempt uses the serial exactly as it was received.
                    var biometriaDTO = new PRT_BiometriaDAO().RetornaBiometriaPorClienteIdentificacao(pCodigoCliente, pSerial);

                    if (biometriaDTO == null)
                    {
                        // For example "000123" is retried as "123"; an all-zero serial becomes an
                        // empty string.
                        pSerial = pSerial.TrimStart('0');

                        // Reassigning pSerial changes only the local copy; the caller's string is
                        // untouched, and later steps in this branch no longer use it.
                        biometriaDTO = new PRT_BiometriaDAO().RetornaBiometriaPorClienteIdentificacao(pCodigoCliente, pSerial);
                    }

                    if (biometriaDTO != null)
                    {
                        pPRT_DispositivoDTO = new PRT_DispositivoDTO();
                        pPRT_DispositivoDTO.Tipo = "BIOMETRIA";
                        pPRT_DispositivoDTO.CodigoCliente = biometriaDTO.CodigoCliente;
                        pPRT_DispositivoDTO.NumeroApartamento = biometriaDTO.NumeroApartamento;
                        pPRT_DispositivoDTO.FacilityCode = biometriaDTO.Identificacao;
                        pPRT_DispositivoDTO.FacilityCodeHex = biometriaDTO.IdentificacaoHex;
                        // Only the identification match copies Responsavel; the position matches
                        // leave it unset.
                        pPRT_DispositivoDTO.Responsavel = biometriaDTO.Responsavel;
                    }
                    else
                    {
                        // A non-numeric converted serial is expected here, so its failure is
                        // ignored and the result stays null.
                        try
                        {
                            // For example, "12" gives position 12, while "" or "A1" throws
                            // FormatException and is dropped by the empty catch below, never
                            // logged.
                            var posicao = Convert.ToInt32(pSerialConvertido);

                            biometriaDTO = new PRT_BiometriaDAO().RetornaBiometriaPorClienteNumeroPosicao(pCodigoCliente, posicao);
                            if (biometriaDTO != null)
                            {
                                pPRT_DispositivoDTO = new PRT_DispositivoDTO();
                                pPRT_DispositivoDTO.Tipo = "BIOMETRIA";
                                pPRT_DispositivoDTO.CodigoCliente = biometriaDTO.CodigoCliente;
                                pPRT_DispositivoDTO.NumeroApartamento = biometriaDTO.NumeroApartamento;
                                pPRT_DispositivoDTO.FacilityCode = biometriaDTO.Identificacao;
                                pPRT_DispositivoDTO.FacilityCodeHex = biometriaDTO.IdentificacaoHex;
                            }
                        }
                        catch { }
                    }
                }
                else
                    pPRT_DispositivoDTO = new PRT_DispositivoDAO().RetornaDispositivoPorClienteTipoSerial(pCodigoCliente, pTipo, pSerial);
            }
            catch (Exception ex)
            {
                // The error is logged but not rethrown, so to the caller a failing lookup looks
                // the same as no match; only the log tells them apart.
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaDispositivoPorTipoSerial");
            }

            return pPRT_DispositivoDTO;
        }

        public bool ValidaExistenciaEvento(int pCodigoCliente, int pCodigoPlaca, string pLeitoraAcionada, DateTime pDataGerouEvento, string pTipo, string pSerial)
        {
            try
            {
                // True means the DAO matched a stored board event with this exact client, board,
                // reader, timestamp, type and serial.
                return new PRO_EventoPlacaDAO().ValidaExistencia(pCodigoCliente, pCodigoPlaca, pLeitoraAcionada, pDataGerouEvento, pTipo, pSerial);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "ValidaExistenciaEvento");
                throw ex;
            }
        }

        public bool GravarEventoPlacaDTO(PRO_EventoPlacaDTO pEventoPlacaDTO)
        {
            bool grav = false;
            try
            {
                new PRO_EventoPlacaDAO().GravarOuAtualizar(pEventoPlacaDTO);
                grav = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "GravarEventoPlacaDTO");
                throw ex;
            }
            // Reaching this line means the save succeeded, because any failure is rethrown above;
            // the method therefore never returns false.
            return grav;
        }

        public void AtualizarDispositivo(PRT_DispositivoDTO disp)
        {
            try
            {
                // The timestamp comes from the database clock rather than this machine's, so
                // last-use times agree across processors.
                disp.UltimoUso = DataHoraBanco();
                // The caller's disp object is stamped before the save, so it keeps the new time
                // even if the save then throws.
                new PRT_DispositivoDAO().GravarOuAtualizar(disp);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "AtualizarDispositivo");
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
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaPlacaPorCodigo");
                throw ex;
            }
        }

        /// <summary>
        /// The database is written only when the status changes, so repeated reports of the same
        /// state cost no update; the caller's DTO is then kept in step.
        /// </summary>
        public void AtualizaStatuPlaca(ref PRO_PlacaDTO pPlacaDTO, bool pStatusConexao)
        {
            try
            {
                // For example, if the DTO says connected and the board now reports disconnected,
                // the update is written; a second disconnected report finds them equal and writes
                // nothing. The comparison is with the DTO in memory, not with the database row.
                if (pPlacaDTO.PlacaConectada != pStatusConexao)
                    new PRO_PlacaDAO().AtualizarStatusConectado(pPlacaDTO.Codigo, pStatusConexao);

                // If the write above throws, this line is skipped and the DTO keeps its old
                // status, so the next report with the same status compares unequal and tries the
                // write again.
                pPlacaDTO.PlacaConectada = pStatusConexao;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "AtualizaStatuPlaca");
                throw ex;
            }
        }

        /// <summary>
        /// Failures are swallowed without logging, so a missed timestamp update never interrupts
        /// processing of received data.
        /// </summary>
        public void AtualizaUltimoRecebimento(int pCodigo, DateTime pDataHora)
        {
            try
            {
                // The time comes from the caller, unlike AtualizarDispositivo, which reads the
                // database clock.
                new PRO_PlacaDAO().AtualizarDataHoraUltimoRecebimento(pCodigo, pDataHora);
            }
            catch (Exception)
            {
            }
        }

        public PRT_EventoDTO ValidaExistenciaDoEventoEmAberto(int pCodigoCliente, string pContactID, int pNumeroLeitora = 1, string pNumeroApartamento = "")
        {
            try
            {
                // Uses the same defaults as the other connection classes, reader 1 and an empty
                // apartment, when the caller leaves them out.
                return new PRT_EventoDAO().ValidaExistenciaDoEventoEmAberto(pCodigoCliente, pContactID, pNumeroLeitora, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                // These methods log an empty method name, so their log entries show only the
                // class.
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }

        public bool ValidaClienteDesabilitadoMonitoramento(int pCodigoCliente)
        {
            try
            {
                // Throws when no client has this code, because the property is read directly from
                // the lookup result; the log entry then names no method.
                return new PRT_ClienteDAO().RetornarPorCodigo(pCodigoCliente).DesabilitadoMonitoramento;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }

        public List<PRO_ManutencaoDTO> ValidaClienteEmManutencao(int pCodigoCliente, DateTime pDateTime)
        {
            try
            {
                // The list is returned as the DAO gives it; the caller decides from its contents
                // whether the client counts as under maintenance at that time.
                return new PRO_ManutencaoDAO().RetornaListaManutencoesPorClienteData(pCodigoCliente, pDateTime);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }

        public bool GravarEventoDTO(PRT_EventoDTO pEventoDTO)
        {
            bool grav = false;
            try
            {
                new PRT_EventoDAO().GravarOuAtualizar(pEventoDTO);
                // As with the other save methods, the flag is set only after the write returns,
                // and failures are rethrown, so true is the only value a caller ever sees.
                grav = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
            return grav;
        }

        public bool GravarEventoFechadoDTO(PRT_EventoFechadoDTO pEventoFechadoDTO)
        {
            bool grav = false;
            try
            {
                new PRT_EventoFechadoDAO().GravarOuAtualizar(pEventoFechadoDTO);
                grav = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
            return grav;
        }

        public bool GravarEventoRepetidoDTO(PRT_EventoRepetidoDTO pEventoRepetidoDTO)
        {
            bool grav = false;
            try
            {
                // Repeated events are written through their own DAO instead of PRT_EventoDAO, so
                // saving one here never touches the open-event records looked up above.
                new PRT_EventoRepetidoDAO().GravarOuAtualizar(pEventoRepetidoDTO);
                grav = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
            return grav;
        }


        public bool GravarPassagem(PRO_PassagemDTO pPassagemDTO)
        {
            bool grav = false;
            try
            {
                // Saves the passage record by insert or update as the DAO decides, with the same
                // rule as the other save methods: true, or a logged exception with no method name.
                new PRO_PassagemDAO().GravarOuAtualizar(pPassagemDTO);
                grav = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
            return grav;
        }
    }
}
