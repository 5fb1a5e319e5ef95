/*
 * Supports the service for Virdi biometric terminals. It loads terminals whose model contains
 * "VIRDI", along with their clients, into the view. It also reads biometrics, reads unfinished
 * commands and marks them finished when saving, and stores panic events and passages. Terminal
 * last-receipt times and firmware versions are updated here too. Most methods log twice and
 * rethrow. RetornaComandoVirdi has no handler, and the two terminal updates discard any exception.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Framework;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class ServidorVirdiNegocios : DominioNegocios<IServidorVirdiView>
    {


        public ServidorVirdiNegocios(IServidorVirdiView view)  : base(view)
        {
            View = view;
        }


        /// <summary>
        /// Retorna todos itens necessário para iniciar o monitoramente nos terminais da Virdi
        /// </summary>
        public void RetornaListaTerminaisBiometricos()
        {
            try
            {
                // String.Contains is case-sensitive, so only models containing "VIRDI" in upper
                // case are kept.
                List<PRO_TerminalBiometricoDTO> listaTerminais = new PRO_TerminalBiometricoDAO().RetornarTodos().Where(w => w.Modelo.Contains("VIRDI")).ToList();

                // Clients are loaded once for the distinct client codes of the kept terminals. For
                // example, terminals of clients 5, 5 and 9 request clients 5 and 9.
                View.ListaClientes = new PRT_ClienteDAO().RetornaListaClientePorCliente(listaTerminais.Select(s => s.CodigoCliente).Distinct().ToArray());




                // The same terminal list used to load the clients is handed to the view.
                View.ListaTerminaisBiometricos = listaTerminais;



            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaTerminaisBiometricos");
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }

        }

        public PRT_BiometriaDTO RetornaBiometriaPorClienteID(int pCodigoCliente, int pIDBiometria)
        {
            try
            {

                return new PRT_BiometriaDAO().RetornaBiometriaPorClienteID(pCodigoCliente, pIDBiometria);

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaBiometriaPorClienteID");
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }


        /// <summary>
        /// No try block here, so database errors reach the caller without being logged.
        /// </summary>
        public List<PRO_ComandoVirdiDTO> RetornaComandoVirdi()
        {
            return new PRO_ComandoVirdiDAO().RetornaComamdoNaoFinalizado();
        }


        public void SalvarOuAtulizarComandoVirdi(PRO_ComandoVirdiDTO pSYS_COMANDOVIRDIDTO)
        {
            try
            {
                // The flag is set on the caller's object before the write, so it stays true even
                // if saving fails and the exception is rethrown.
                pSYS_COMANDOVIRDIDTO.Finalizado = true;
                new PRO_ComandoVirdiDAO().GravarOuAtualizar(pSYS_COMANDOVIRDIDTO);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarOuAtulizarComandoVirdi");
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }

        public void SalvarEventoPanico(PRT_EventoDTO pEvento)
        {
            try
            {
                new PRT_EventoDAO().GravarOuAtualizar(pEvento);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarEventoPanico");
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }

        public void SalvarEventoPassagem(PRO_PassagemDTO pPassgem)
        {
            try
            {
                new PRO_PassagemDAO().GravarOuAtualizar(pPassgem);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarEventoPassagem");
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }


        /// <summary>
        /// Any failure is discarded without logging, so the stored time simply keeps its previous
        /// value.
        /// </summary>
        public void AtualizaUltimoRecebimento(int pCodigo, DateTime pDataHora)
        {
            try
            {
                new PRO_TerminalBiometricoDAO().AtualizarDataHoraUltimoRecebimento(pCodigo, pDataHora);
            }
            catch
            {

            }
           
        }
        /// <summary>
        /// As with the last-receipt update, failures are discarded silently.
        /// </summary>
        public void AtualizarInfoVersaoFirmware(int pCodigoTerminal, string pVersao)
        {
            try
            {
                new PRO_TerminalBiometricoDAO().AtualizarInfoVersaoFirmware(pCodigoTerminal, pVersao);
            }
            catch
            {

            }
          
        }



    }
}
