/*
 * Polls new passage records for the clients that own registered facial and plate readers, and
 * forwards matching reads to the view. The constructor stores the code of the newest stored
 * passage as a cursor and builds one EventoLeitura per reader, joined with its camera and
 * actuator. Each call to RetornaUltimasPassagens fetches passages from that cursor onward. It
 * matches each passage to a reader entry, fills that shared entry with the passage and assigns it
 * to View.Evento when the facial or plate conditions hold, then moves the cursor forward. The
 * remaining helpers save passages and events or list plates; they log errors and return false or
 * null instead of throwing.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Framework;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class ProcessadorFacialPlacaNegocios : DominioNegocios<IProcessadorFacialPlacaView>
    {
        private PRO_PassagemDAO passagemDAO = new PRO_PassagemDAO();
        private PRO_LeitorFacialPlacaDAO leitorDAO = new PRO_LeitorFacialPlacaDAO();
        private PRT_CameraRTSPDAO cameraDAO = new PRT_CameraRTSPDAO();
        private PRT_AcionadorDAO acionadorDAO = new PRT_AcionadorDAO();
        private PRT_EventoDAO eventoDAO = new PRT_EventoDAO();
        private PRT_VeiculoDAO veiculoDAO = new PRT_VeiculoDAO();
        private PRT_ApartamentoDAO aparatamentoDAO = new PRT_ApartamentoDAO();
        private PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();

        /// <summary>
        /// One entry per reader, built once in the constructor. The same objects are overwritten by
        /// each matching passage, so the view receives a reused instance rather than a new one per
        /// read.
        /// </summary>
        private List<EventoLeitura> ListaEventosLeitura = new List<EventoLeitura>();

        /// <summary>
        /// Code of the last passage handled. It is passed as the starting point to
        /// RetornaListaPassagens on every poll.
        /// </summary>
        private int _ultimoAcessoConsultado = 0;
        /// <summary>
        /// Distinct client codes of all readers, used to filter passages. It stays null when
        /// RetornarTodos returns null.
        /// </summary>
        private int[] codigoClientes;
        private List<PRO_LeitorFacialPlacaDTO> listaLeitores = null;
        private List<PRO_PassagemDTO> passagemDTOs = null;

        public ProcessadorFacialPlacaNegocios(IProcessadorFacialPlacaView view)   : base(view)
        {
            // Starting from the newest stored passage means passages that already existed at
            // startup are not processed again.
            var ultimaPassagem = passagemDAO.RetornaUltimaPassagem();
            _ultimoAcessoConsultado = ultimaPassagem != null ? ultimaPassagem.Codigo : 0;

            listaLeitores = leitorDAO.RetornarTodos();
            if (listaLeitores != null)
            {

                codigoClientes = listaLeitores.Select(s => s.CodigoCliente).Distinct().ToArray();

                // Cameras and actuators are fetched in one call each, for the distinct codes of
                // all readers, and then matched per reader in memory below.
                List<PRT_CameraRTSPDTO> lCamera = cameraDAO.RetornaListaCamerasPorListaCodigo(listaLeitores.Select(s => s.CodigoCameraRTSP).Distinct().ToArray());
                List<PRT_AcionadorDTO> lAcionador = acionadorDAO.RetornaListaAcionadoresPorListaCodigo(listaLeitores.Select(s => s.CodigoAcionador).Distinct().ToArray());

                foreach (PRO_LeitorFacialPlacaDTO item in listaLeitores)
                {
                    EventoLeitura leitura = new EventoLeitura();
                    leitura.TipoEquipamento = item.TipoEquipamento;
                    leitura.CodigoEquipamento = item.CodigoEquipamento;
                    leitura.Leitor = item;
                    // A code of zero or less means no device is linked, so Acionador or Camera
                    // stays null. FirstOrDefault also leaves it null when the code is not in the
                    // fetched list.
                    if (item.CodigoAcionador > 0)
                        leitura.Acionador = lAcionador.Where(w => w.Codigo == item.CodigoAcionador).FirstOrDefault();
                    if (item.CodigoCameraRTSP > 0)
                        leitura.Camera = lCamera.Where(w => w.Codigo == item.CodigoCameraRTSP).FirstOrDefault();

                    ListaEventosLeitura.Add(leitura);
                }
            }
        }


        public void RetornaUltimasPassagens()
        {
            try
            {

                // Example: with the cursor at 120 and passages 121 and 122 returned, the cursor is
                // 122 after the loop, and that value is sent on the next call.
                passagemDTOs = passagemDAO.RetornaListaPassagens(_ultimoAcessoConsultado,codigoClientes);
                if (passagemDTOs != null && passagemDTOs.Count > 0)
                {                   

                    foreach (PRO_PassagemDTO item in passagemDTOs)
                    {
                        if (ListaEventosLeitura != null && ListaEventosLeitura.Count > 0)
                        {
                            // The reader's equipment type only has to be a substring of the
                            // passage's type, and the equipment codes must be equal; the first
                            // such reader wins.
                            EventoLeitura leitura = ListaEventosLeitura.Where(w => item.TipoEquipamento.Contains(w.TipoEquipamento) && w.CodigoEquipamento == item.CodigoEquipamento).FirstOrDefault();
                            // Several plate readers can share one equipment, so the match is
                            // narrowed by Leitora equal to "TipoReceptor - Endereco". For example,
                            // receptor "A" at address "2" must appear as "A - 2". With no such
                            // reader, leitura becomes null and the passage is skipped.
                            if (leitura != null && leitura.Leitor != null &&  leitura.Leitor.Tipo == "PLACA")
                                leitura = ListaEventosLeitura.Where(w => item.TipoEquipamento.Contains(w.TipoEquipamento) && w.CodigoEquipamento == item.CodigoEquipamento  && (item.Leitora == w.Leitor.TipoReceptor + " - " + w.Leitor.Endereco)).FirstOrDefault();
                            if (leitura != null)
                            {
                                // These assignments overwrite the shared entry before any
                                // condition is checked, so the entry keeps the latest matched
                                // passage even when nothing is sent to the view.
                                leitura.CodigoCliente = item.CodigoCliente;
                                leitura.CodigoPassagem = item.Codigo;
                                leitura.Passagem = item;

                                if (leitura.Leitor.Tipo == "FACIAL")
                                {
                                    // Only Control ID tag reads with a serial other than "0" and a
                                    // non-blank apartment number lead to an apartment lookup. The
                                    // view is notified only when that apartment has an image.
                                    if (item.TipoEquipamento.Contains("CONTROL ID") && item.Serial != "0" && item.Tipo != null && item.Tipo.Contains("TAG") && item.NumeroApartamento != null && item.NumeroApartamento.Trim() != "")
                                    {
                                        PRT_ApartamentoDTO aparatamentoDTO = aparatamentoDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(item.CodigoCliente, item.NumeroApartamento);
                                        if (aparatamentoDTO != null && aparatamentoDTO.CodigoImagem > 0)
                                        {
                                            leitura.Imagem = imagemDAO.RetornarPorCodigo(aparatamentoDTO.CodigoImagem);
                                            View.Evento = leitura;
                                        }
                                    }
                                }
                                else if (leitura.Leitor.Tipo == "PLACA")
                                {
                                    // This repeats the narrowed query from above for plate
                                    // readers, so it yields the same entry that reached this
                                    // branch.
                                    leitura = ListaEventosLeitura.Where(w => item.TipoEquipamento.Contains(w.TipoEquipamento) && w.CodigoEquipamento == item.CodigoEquipamento && (item.Leitora == w.Leitor.TipoReceptor + " - " + w.Leitor.Endereco)).FirstOrDefault();
                                    // The view is notified on either of two conditions. The first
                                    // requires Leitora to contain the receptor and address and
                                    // Saida to contain the reader's Leitor value. The second
                                    // requires a Control ID mode with a "Card Nº:" event and a
                                    // non-blank apartment number.
                                    if (item.Leitora.Contains(leitura.Leitor.TipoReceptor) && item.Leitora.Contains(leitura.Leitor.Endereco) && item.Saida != null && item.Saida.Contains(leitura.Leitor.Leitor))
                                        View.Evento = leitura;
                                    else if (item.Modo != null && item.Modo.Contains("CONTROL ID") && item.InformacaoEvento.Contains("Card Nº:") && item.NumeroApartamento != null && item.NumeroApartamento.Trim() != "")
                                        View.Evento = leitura;

                                }


                            }
                        }


                      


                        // The cursor advances for every passage, matched or not, so unmatched
                        // passages are not fetched again. If an exception stops the loop, the
                        // cursor stays at the last completed passage, and the next poll starts
                        // again from there.
                        _ultimoAcessoConsultado = item.Codigo;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so the polling caller gets no signal
                // that this pass failed.
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaEquipamentos");
                Debug.Print(ex.Message);
            }
        }


        /// <summary>
        /// Returns null when the lookup throws; the error is logged.
        /// </summary>
        public List<PRT_VeiculoDTO> RetornaListaPlacaPorCliente(int pCodigoCliente)
        {
            try
            {

                return veiculoDAO.RetornaPlacasCliente(pCodigoCliente);

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaPlacaPorCliente");
                Debug.Print(ex.Message);
            }
            return null;
        }


        /// <summary>
        /// Returns true after a successful write, or false after logging the exception.
        /// </summary>
        public bool SalvarOuAtualizarPassagem(PRO_PassagemDTO pPassagemDTO)
        {
            try
            {
                passagemDAO.GravarOuAtualizar(pPassagemDTO);
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarOuAtualizarPassagem");
                Debug.Print(ex.Message);
            }

            return false;

        }


        /// <summary>
        /// An event is written only when no open event exists with the same client, ContactID,
        /// plate, reader number and sector. The method returns true even when the duplicate is
        /// skipped, and false only on an exception.
        /// </summary>
        public bool SalvarOuAtualizarEvento(PRT_EventoDTO pEventoDTO)
        {
            try
            {

                var evento = eventoDAO.ValidaExistenciaDoEventoEmAberto(pEventoDTO.CodigoCliente, pEventoDTO.ContactID, pEventoDTO.CodigoPlaca , pEventoDTO.NumeroLeitora, pEventoDTO.CodigoSetor);
                if (evento == null)
                    eventoDAO.GravarOuAtualizar(pEventoDTO);
              
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarOuAtualizarEvento");
                Debug.Print(ex.Message);
            }

            return false;

        }



    }
}
