/*
 * Polls passage records and passes each one to the server view, raising a reading for facial card
 * reads and plate "Porta violada" events. The constructor records the newest passage and event
 * codes and loads contact IDs, clients and readers into public lists. RetornaPassagens fetches
 * passages from codigoPassagem onward and assigns each one to View.Passagem. It then finds the
 * reader by exact equipment type and code, loads that reader's camera and actuator, and calls
 * View.Leitura when the conditions hold. Lookup helpers log and return null on failure, while
 * RetornaListaVeiculos logs and rethrows.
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
    public class ServidorFacialPlacaNegocios : DominioNegocios<IServidorFacialPlacaView>
    {

        private PRO_PassagemDAO passagemDAO;
        private PRT_EventoDAO eventoDAO;
        private PRO_LeitorFacialPlacaDAO leitorDAO;
        private PRT_CameraRTSPDAO cameraRTSPDAO;
        private PRT_AcionadorDAO acionadorDAO;
        private PRT_VeiculoDAO veiculoDAO = new PRT_VeiculoDAO();
        private PRT_ApartamentoDAO apartamentoDAO = new PRT_ApartamentoDAO();

        private PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();

        /// <summary>
        /// Filled once in the constructor and exposed publicly; nothing here reloads them, so later
        /// changes to readers or clients need a new instance.
        /// </summary>
        public List<ADM_ContactIDDTO> listaContactID;
        public List<PRT_ClienteDTO> listaCliente;
        public List<PRO_LeitorFacialPlacaDTO> listaLeitores;

        /// <summary>
        /// Cursor for RetornaPassagens. It starts at the newest stored passage, so older passages
        /// are not replayed.
        /// </summary>
        private int codigoPassagem = 0;
        private int codigoEvento = 0;

        public ServidorFacialPlacaNegocios(IServidorFacialPlacaView view)   : base(view)
        {

            passagemDAO = new PRO_PassagemDAO();
            eventoDAO = new PRT_EventoDAO();
            leitorDAO = new PRO_LeitorFacialPlacaDAO();
            cameraRTSPDAO = new PRT_CameraRTSPDAO();
            acionadorDAO = new PRT_AcionadorDAO();


            var pass = passagemDAO.RetornaUltimaPassagem();
            codigoPassagem = pass != null ? pass.Codigo : 0;

            var evt = eventoDAO.RetornaUltimoEvento();
            codigoEvento = evt != null ? evt.Codigo : 0;

            listaContactID = new ADM_ContactIDDAO().RetornarTodos();

            listaCliente = new PRT_ClienteDAO().RetornarTodos();

            listaLeitores = leitorDAO.RetornarTodos();

            

        }

        public void RetornaPassagens()
        {
            try
            {
                // The cursor is the first argument, and a fixed array of four codes is the second.
                List<PRO_PassagemDTO> lista = passagemDAO.RetornaListaPassagens(codigoPassagem, new int[] { 8764, 4151, 3519, 4196 });
                if (lista != null && lista.Count > 0)
                {
                    foreach (PRO_PassagemDTO item in lista)
                    {
                        // Every fetched passage is shown on the view first, even when no reader
                        // matches it.
                        View.Passagem = item;

                        if (listaLeitores != null && listaLeitores.Count > 0)
                        {
                            // Unlike a substring match, this requires the equipment type to be
                            // exactly equal, along with the equipment code. The first matching
                            // reader is used.
                            PRO_LeitorFacialPlacaDTO leitor = listaLeitores.Where(w => w.TipoEquipamento == item.TipoEquipamento &&
                                                          w.CodigoEquipamento == item.CodigoEquipamento).FirstOrDefault();

                            if (leitor != null)
                            {
                                // The camera and actuator are fetched from the database for each
                                // matched passage. Each is null when the lookup fails or finds
                                // nothing, and View.Leitura receives that null.
                                PRT_CameraRTSPDTO camera = RetornaCameraRTSPPorCodigo(leitor.CodigoCameraRTSP);
                                PRT_AcionadorDTO acionador = RetornaAcionadorPorCodigo(leitor.CodigoAcionador);

                               

                                if (leitor.Tipo == "FACIAL") 
                                {
                                    // Facial readings need a Control ID mode, a "Card Nº:" event
                                    // and a non-blank apartment number.
                                    if (item.Modo != null && item.Modo.Contains("CONTROL ID") && item.InformacaoEvento.Contains("Card Nº:") && item.NumeroApartamento != null && item.NumeroApartamento.Trim() != "")
                                    {
                                        // The visitor id is the text after the last colon. For
                                        // example, "Card Nº: 15" gives "15". "Card Nº: 0" gives
                                        // "0", which is skipped.
                                        string idVisitante = item.InformacaoEvento.Split(':').LastOrDefault().Trim();
                                        if (idVisitante != "0")
                                        {
                                            PRT_ApartamentoDTO aparatamentoDTO = RetornaApartamento(item.CodigoCliente, item.NumeroApartamento);
                                            // A reading is raised only when the apartment exists
                                            // and has an image.
                                            if (aparatamentoDTO != null && aparatamentoDTO.CodigoImagem > 0)
                                            {
                                                PRT_ImagemDTO imagemDTO = RetornaImagemPorCodigo(aparatamentoDTO.CodigoImagem);
                                                View.Leitura(leitor, item, camera, acionador, imagemDTO);
                                            }
                                        }
                                    }
                                }
                                else if (leitor.Tipo == "PLACA")
                                {
                                    // Plate readings require Modo to contain both the reader's
                                    // receptor type and address, Saida to contain its Leitor
                                    // value, and the event text to contain "Porta violada". No
                                    // image is sent.
                                    if (item.Modo != null && item.Modo.Contains(leitor.TipoReceptor) && item.Modo.Contains(leitor.Endereco) && item.Saida != null && item.Saida.Contains(leitor.Leitor) && item.InformacaoEvento.Contains("Porta violada"))
                                        View.Leitura(leitor, item, camera, acionador,null);                                    
                                }

                            }
                        }

                        // The cursor advances for each passage, matched or not. An exception
                        // leaves it at the last completed passage, so the next poll resumes from
                        // the failed one.
                        codigoPassagem = item.Codigo;
                    }
                }
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaPassagens");
                Debug.Print(ex.Message);
            }
        }

        public PRT_CameraRTSPDTO RetornaCameraRTSPPorCodigo(int pCodigoCamera)
        {
            try
            {
                return cameraRTSPDAO.RetornarPorCodigo(pCodigoCamera);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaCameraRTSPPorCodigo");
                Debug.Print(ex.Message);
            }

            return null;

        }

        public PRT_AcionadorDTO RetornaAcionadorPorCodigo(int pCodigoAcionador)
        {
            try
            {
                return acionadorDAO.RetornarPorCodigo(pCodigoAcionador);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaAcionadorPorCodigo");
                Debug.Print(ex.Message);
            }

            return null;

        }




        /// <summary>
        /// Unlike the other helpers, failures are logged twice and rethrown to the caller.
        /// </summary>
        public List<PRT_VeiculoDTO> RetornaListaVeiculos(int pCodigoCliente, string[] pListaPlacas)
        {
            try
            {

                return veiculoDAO.RetornaListaVeiculosReconhecimento(pCodigoCliente, pListaPlacas);

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaVeiculos");
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }

        }


        /// <summary>
        /// The passage is saved with "Sistema" as the second argument. Failures are logged and
        /// swallowed, so the caller cannot tell whether the write happened.
        /// </summary>
        public void AtualizarDadosPassagem(PRO_PassagemDTO pPassagemDTO)
        {
            try
            {
                passagemDAO.GravarOuAtualizar(pPassagemDTO, "Sistema");
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "AtualizarDadosPassagem");
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Returns null both when no apartment matches and when the lookup throws.
        /// </summary>
        public PRT_ApartamentoDTO RetornaApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                return apartamentoDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaApartamento");
                Debug.Print(ex.Message);
            }

            return null;

        }

        /// <summary>
        /// Returns null when the lookup throws; the error is logged.
        /// </summary>
        public PRT_ImagemDTO RetornaImagemPorCodigo(int pCodigo)
        {
            try
            {
                return imagemDAO.RetornarPorCodigo(pCodigo);

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaImagemPorCodigo");
                Debug.Print(ex.Message);
            }
            return null;
        }
    }
}
