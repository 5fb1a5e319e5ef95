/*
 * Business logic behind the real-time events screen: it reads events from PRT_EventoDAO under
 * several filters. Loading the events in attendance also refreshes three public lists (the clients
 * of those events, all ContactIDs and all users), which callers read afterwards. Releasing an
 * event reloads it by code, sets its status to "A", clears its user name and saves it under the
 * connected user's name. The client, user and ContactID lookups log failures and return an empty
 * list, while the attendance load and LiberarEvento log the failure and rethrow it.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Movimentacoes;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;

namespace Rennerio.Negocios.Monitoramento.Movimentacoes
{
    /// <summary>
    /// Classe que representa a descrição do Negócio do IEventosTempoRealView.
    /// </summary>
    public class EventosTempoRealNegocios : DominioNegocios<IEventosTempoRealView>
    {

        #region Propriedades

        PRT_EventoDAO eventoDAO = new PRT_EventoDAO();
        PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();
        ADM_ContactIDDAO contactDAO = new ADM_ContactIDDAO();
        ADM_UsuarioDAO usuarioDAO = new ADM_UsuarioDAO();
        /// <summary>
        /// These lists are replaced, not merged, by RetornaListaEventosAtendimento, and only when
        /// it finds events; after an empty result they keep the previous load.
        /// </summary>
        public List<PRT_ClienteDTO> ListaClienteDTO = new List<PRT_ClienteDTO>();
        public List<ADM_ContactIDDTO> ListaContactIDDTO = new List<ADM_ContactIDDTO>();
        public List<ADM_UsuarioDTO> ListaUsuarioDTO = new List<ADM_UsuarioDTO>();
        #endregion 

        /// <summary>
        /// Construtor do EventosTempoRealNegocios
        /// </summary>
        public EventosTempoRealNegocios(IEventosTempoRealView view)
            : base(view)
        {
            View = view;
        }


        public List<PRT_EventoDTO> RetornaListaEventosAtendimento()
        {
            try
            {
                List<PRT_EventoDTO> listaEventos = eventoDAO.RetornaTodosEventosEmAtendimento();

                // On a null or empty result the method returns that value unchanged and skips the
                // three list refreshes.
                if (listaEventos != null && listaEventos.Count > 0)
                {
                    // The client codes are taken straight from the events, with no deduplication,
                    // so events for clients 5, 5 and 9 send the array [5, 5, 9].
                    ListaClienteDTO = clienteDAO.RetornaListaClientePorCliente(listaEventos.Select(s => s.CodigoCliente).ToArray());
                    ListaContactIDDTO = contactDAO.RetornarTodos();
                    ListaUsuarioDTO = usuarioDAO.RetornarTodos();
                }

                return listaEventos;
            }
            catch (Exception exc)
            {
                // The failure is logged under this method's name and then thrown again to the
                // caller.
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "RetornaListaEventosAtendimento");
                throw exc;
            }
        }

        public void LiberarEvento(PRT_EventoDTO pEventoDTO)
        {
            try
            {
                // The event is read again by code, so only StatusEvento and NomeUsuario change and
                // any other edits on pEventoDTO are not saved; an unknown code does nothing.
                PRT_EventoDTO eventoDTO = eventoDAO.RetornarPorCodigo(pEventoDTO.Codigo);
                if (eventoDTO != null)
                {
                    eventoDTO.StatusEvento = "A";
                    eventoDTO.NomeUsuario = "";
                    // The third argument is true here, while EnviaEventosParaAtendimento passes
                    // false.
                    eventoDAO.GravarOuAtualizar(eventoDTO, UsuarioConectado.NomeUsuario, true, "", "");
                }
            }
            catch (Exception exc)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "LiberarEvento");
                throw exc;
            }
        }

        public List<PRT_EventoDTO> RetornaListaEventosNaoAbertos()
        {
            return eventoDAO.RetornaTodosEventosDiferenteStatus("A");
        }

        public List<PRT_EventoDTO> RetornaListaEventosObservacao()
        {
            return eventoDAO.RetornaTodosEventosPorStatus("O");
        }

        public List<PRT_EventoDTO> RetornaListaEventos()
        {
            // Unlike RetornaListaEventosNaoAbertos, this loads every event and drops status "A" in
            // memory.
            return eventoDAO.RetornarTodos().Where(w => w.StatusEvento != "A").ToList();
        }

        public List<PRT_ClienteDTO> RetornaListaPorListaCodigo(int[] pListaCodigo)
        {
            try
            {
                // The lookup helpers log an error and fall through to an empty list, so a failure
                // looks the same to the caller as having no matches.
                return clienteDAO.RetornaListaSimplificadaClientePorCliente(pListaCodigo);
            }
            catch (Exception exc)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "RetornaListaPorListaCodigo");
                Debug.Print(exc.Message);
            }

            return new List<PRT_ClienteDTO>();
        }

        public List<ADM_UsuarioDTO> RetornaListaUsuarioPorLista(string[] pListaUsuario)
        {
            try
            {
                return usuarioDAO.RetornaListaUsuarioPorArray(pListaUsuario);
            }
            catch (Exception exc)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "RetornaListaUsuarioPorLista");
                Debug.Print(exc.Message);
            }

            return new List<ADM_UsuarioDTO>();
        }

        public List<ADM_ContactIDDTO> RetornaListaContactPorLista(string[] pListaContact)
        {
            try
            {
                return contactDAO.RetornaListaPorArrayContactID(pListaContact);
            }
            catch (Exception exc)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "RetornaListaContactPorLista");
                Debug.Print(exc.Message);
            }

            return new List<ADM_ContactIDDTO>();

        }

        /// <summary>
        /// Same release steps as LiberarEvento, but it reports the outcome: true only when the
        /// event was found and saved, false when the code is missing or any step throws.
        /// </summary>
        public bool LiberarEventoPorCodigo(int pCodigoEvento)
        {
            try
            {
                PRT_EventoDTO eventoDTO = eventoDAO.RetornarPorCodigo(pCodigoEvento);
                if (eventoDTO != null)
                {
                    eventoDTO.StatusEvento = "A";
                    eventoDTO.NomeUsuario = "";
                    eventoDAO.GravarOuAtualizar(eventoDTO, UsuarioConectado.NomeUsuario, true, "", "");

                    return true;
                }
            }
            catch (Exception exc)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "LiberarEventoPorCodigo");
                Debug.Print(exc.Message);
            }

            return false;
        }

        public bool EnviaEventosParaAtendimento(PRT_EventoDTO eventoDTO)
        {
            // Saves the object as given, with false as the third argument; exceptions are not
            // caught and reach the caller.
            eventoDAO.GravarOuAtualizar(eventoDTO, UsuarioConectado.NomeUsuario, false, "", "");
            return true;
        }

    }
}
