/*
 * Builds the data behind an event report screen and fills the lookup lists that screen uses.
 * RetornaEventos and RetornaEventosV2 run a relational query for closed events plus currently open
 * events, optionally add a result set from the Mongo-backed path, merge the lists, and hand the
 * result both to the caller and to View.ListaEventos. Open events are copied into the closed-event
 * DTO shape, with CodigoEventoAberto holding the open event's code. Visitor details can be
 * appended to each event's InfoLOG. Most lookup methods write straight into view properties.
 * Failures are logged with GravarLogErro and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Relatorio;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    /// <summary>
    /// Gives report and lookup data to an IEventosView. It keeps one DAO instance per data source
    /// for the whole life of the object, so a single EventosNegocios reuses the same DAOs across
    /// every call.
    /// </summary>
    public class EventosNegocios : DominioNegocios<IEventosView>
    {
        #region Variáveis

        /// <summary>
        /// Set only if Parametro.UtilizaTransferDadosMongo is true when the object is built, and
        /// null otherwise. RetornaListaEventosMongoV2 tests the same flag before it uses this
        /// field.
        /// </summary>
        private readonly Rennerio.Mongo.DataAccess.PRT_EventoFechadoDAO _mongoEventoFechadoDAO;

        /// <summary>
        /// These DAOs are created with each EventosNegocios instance and are shared by all the
        /// methods below.
        /// </summary>
        private PRT_VisitanteDAO visitanteDAO = new PRT_VisitanteDAO();
        private PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();        
        private PRT_EventoFechadoDAO eventoFechadoDAO = new PRT_EventoFechadoDAO();
        private PRT_EventoDAO eventoDAO = new PRT_EventoDAO();
        private PRT_TelefonesDAO telefoneDAO = new PRT_TelefonesDAO();
        private ADM_CategoriaEventosDAO categoriaEventosDAO = new ADM_CategoriaEventosDAO();
        private ADM_ContactIDDAO contactIDDAO = new ADM_ContactIDDAO();
        private ADM_UsuarioDAO usuarioDAO = new ADM_UsuarioDAO();
        private PRO_PlacaDAO placaDAO = new PRO_PlacaDAO();

        #endregion

        #region Construtores

        public EventosNegocios(IEventosView view)
            : base(view)
        {
            View = view;

            // The flag is read once here. Later calls check it again to choose their query path,
            // but they never recreate this DAO.
            if (Parametro.UtilizaTransferDadosMongo)
                _mongoEventoFechadoDAO = new Rennerio.Mongo.DataAccess.PRT_EventoFechadoDAO();                
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Retorna lista de relatório de eventos por período e listar também os eventos já fechados.
        /// </summary>
        /// <param name="dtInicial">Data inicial para echamento</param>
        /// <param name="dtFinal">Data Final para fechamento</param>
        /// <param name="cCondominioInicial">Código do condomínio incial</param>
        /// <param name="cCondominioFinal">Código do condomínio final</param>
        /// <param name="pFechadosAutomaticamente">Busca ou não eventos fechados automaticamente pelo sistema.</param>
        /// <param name="pRetornaVisitantes">Indica se deseja retornar os visiantes do evento ou não.</param>
        /// <param name="pEventosLigacaoUnidade">Busca eventos da ligação unidade</param>
        /// <param name="pUnd">Unidade que foi gerado o evento ( Ex: proximo, etc)</param>
        /// <param name="pTipo">Tipo de evento ( Ex: Panico, Patrulha, etc)</param>
        public List<PRT_EventoFechadoDTO> RetornaEventos(DateTime dtInicial, DateTime dtFinal, int cCondominioInicial, int cCondominioFinal, bool pFechadosAutomaticamente = false, bool pRetornaVisitantes = false, bool pEventosLigacaoUnidade = false, string pUnd = "", string pTipo = "", string pTelefone = "")
        {
            // All three lists start out empty rather than null. A branch that is not taken, or a
            // Mongo call that throws, therefore leaves an empty list that the merge below can add
            // safely.
            List<PRT_EventoFechadoDTO> eventosFechados = new List<PRT_EventoFechadoDTO>();
            List<PRT_EventoFechadoDTO> mongoEventosFechado = new List<PRT_EventoFechadoDTO>();
            List<PRT_EventoFechadoDTO> eventosFechadoIsolados = new List<PRT_EventoFechadoDTO>();

            // Busca o relatório do banco de dados atual
            if (Parametro.UtilizaTransferDadosMongo)
            {
                // Busca eventos fechados no Mongo
                try
                {
                    // A Mongo failure is swallowed here, so the report goes on with relational
                    // results only. RetornaListaEventosMongo has already logged the error before
                    // rethrowing it.
                    mongoEventosFechado = RetornaListaEventosMongo(dtInicial, dtFinal, cCondominioInicial, cCondominioFinal, pFechadosAutomaticamente, pRetornaVisitantes);
                }
                catch (Exception)
                {
                }

                // The relational query runs with identical arguments in both branches. Only the
                // Mongo step depends on the flag, and pTelefone reaches only this call.
                eventosFechadoIsolados = RetornaListaEventos(dtInicial, dtFinal, cCondominioInicial, cCondominioFinal, pFechadosAutomaticamente, pRetornaVisitantes, pEventosLigacaoUnidade, pUnd, pTipo, pTelefone);
            }
            else
            {
                eventosFechadoIsolados = RetornaListaEventos(dtInicial, dtFinal, cCondominioInicial, cCondominioFinal, pFechadosAutomaticamente, pRetornaVisitantes, pEventosLigacaoUnidade, pUnd, pTipo, pTelefone);
            }

            // Realiza a união das listas retornadas do mongo e do SQL           
            if (eventosFechadoIsolados != null)
                eventosFechados.AddRange(eventosFechadoIsolados);
            // Relational results come first and Mongo results follow. The merge does not sort or
            // remove duplicates, so the final order is the order of the sources.
            if (mongoEventosFechado != null)
                eventosFechados.AddRange(mongoEventosFechado);

            // The view and the caller receive the same list instance, so a change made through one
            // is visible through the other.
            View.ListaEventos = eventosFechados;
            return eventosFechados;
        }

        /// <summary>
        /// Same flow as RetornaEventos, but it filters by an explicit list of client codes instead
        /// of a start–end range, and it takes no phone filter. Here the relational query runs
        /// whether or not the Mongo flag is set.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaEventosV2(DateTime dtInicial, DateTime dtFinal, List<int> clientesCodigos, bool pFechadosAutomaticamente = false, bool pRetornaVisitantes = false, bool pEventosLigacaoUnidade = false, string pUnd = "", string pTipo = "")
        {
            var eventosFechados = new List<PRT_EventoFechadoDTO>();
            var mongoEventosFechado = new List<PRT_EventoFechadoDTO>();
            var eventosFechadoIsolados = new List<PRT_EventoFechadoDTO>();

            // Busca o relatório do banco de dados atual
            if (Parametro.UtilizaTransferDadosMongo)
            {
                // Busca eventos fechados no Mongo
                try
                {
                    // As in RetornaEventos, a Mongo exception is ignored and mongoEventosFechado
                    // stays the empty list created above.
                    mongoEventosFechado = RetornaListaEventosMongoV2(dtInicial, dtFinal, clientesCodigos, pFechadosAutomaticamente, pRetornaVisitantes);
                }
                catch (Exception)
                {
                }
            }

            // This runs after the Mongo step and outside its try block, so a relational failure
            // propagates to the caller after being logged.
            eventosFechadoIsolados = RetornaListaEventosV2(dtInicial, dtFinal, clientesCodigos, pFechadosAutomaticamente, pRetornaVisitantes, pEventosLigacaoUnidade, pUnd, pTipo);

            // Realiza a união das listas retornadas do mongo e do SQL           
            if (eventosFechadoIsolados != null)
                eventosFechados.AddRange(eventosFechadoIsolados);
            eventosFechados.AddRange(mongoEventosFechado);

            View.ListaEventos = eventosFechados;

            return eventosFechados;
        }


        /// <summary>
        /// Puts closed events and currently open events into one PRT_EventoFechadoDTO list. The
        /// closed-event query is chosen by pRetornaEventosUnidade. Open events for the same period
        /// and client range are then appended, and visitor details are optionally added to InfoLOG.
        /// Returns null when neither query gives any rows.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaEventos(DateTime pDataHoraInicial, DateTime pDataHoraFinal, int pCodigoClienteInicial, int pCodigoClienteFinal, bool pFechadosAutomaticamente = false, bool pRetornaVisitantes = false, bool pRetornaEventosUnidade = false, string pUnd = "", string pTipo = "", string pTelefone = "")
        {
            List<PRT_EventoFechadoDTO> retorno = null;

            try
            {
                // The default path filters by the client range and pTelefone. The unit path
                // filters by pUnd and pTipo but passes only pCodigoClienteInicial. For example,
                // clients 10 to 20 with pRetornaEventosUnidade true query client 10 alone, and
                // pCodigoClienteFinal and pTelefone are not used.
                if (!pRetornaEventosUnidade)
                    retorno = eventoFechadoDAO.RetornaListaEventos(pDataHoraInicial, pDataHoraFinal, pCodigoClienteInicial, pCodigoClienteFinal, pFechadosAutomaticamente, pTelefone);
                else
                    retorno = eventoFechadoDAO.retornaEventosFiltradosPorTipoELocal(pDataHoraInicial, pDataHoraFinal, pCodigoClienteInicial, pUnd, pTipo, pFechadosAutomaticamente);

                //Tem que pesquisar somente os eventos em aberto, para não incluir indevidamente eventos duplicados. 
                List<PRT_EventoDTO> listaEventos = eventoDAO.RetornaListaEventos(pDataHoraInicial, pDataHoraFinal, pCodigoClienteInicial, pCodigoClienteFinal);
                // Open events are appended after the closed ones. If the closed query returned
                // null, a new list is created here so the open events still get a container.
                if ((listaEventos != null) && (listaEventos.Count > 0))
                {
                    if (retorno == null) retorno = new List<PRT_EventoFechadoDTO>();
                    foreach (PRT_EventoDTO item in listaEventos)
                    {
                        // Copies the open event field by field. CodigoEventoAberto receives the
                        // open event's own Codigo, which the visitor lookup below uses as its key.
                        PRT_EventoFechadoDTO parcialRetorno = new PRT_EventoFechadoDTO
                        {
                            Bloqueado = item.Bloqueado,
                            Codigo = item.Codigo,
                            NumeroApartamento = item.NumeroApartamento,
                            CodigoCliente = item.CodigoCliente,
                            CodigoPlaca = item.CodigoPlaca,
                            ContactID = item.ContactID,
                            DataHoraFechamento = item.DataHoraFechamento,
                            DataHoraGerouEvento = item.DataHoraGerouEvento,
                            BateriaDispositivo = item.BateriaDispositivo,
                            CodigoSetor = item.CodigoSetor,
                            DataHoraAtendimento = item.DataHoraAtendimento,
                            DataHoraChegada = item.DataHoraChegada,
                            ResponsavelDispositivo = item.ResponsavelDispositivo,
                            InfoLOG = item.InfoLOG,
                            NomeUsuario = item.NomeUsuario,
                            NumeroLeitora = item.NumeroLeitora,
                            NumeroTelefone = item.NumeroTelefone,
                            Observacoes = item.Observacoes,
                            SerialDispositivo = item.SerialDispositivo,
                            StatusEvento = item.StatusEvento,
                            StatusLigacao = item.StatusLigacao,
                            TipoDispositivo = item.TipoDispositivo,
                            CodigoEventoAberto = item.Codigo
                        };

                        retorno.Add(parcialRetorno);
                    }
                }
            }
            catch (Exception exPrinc)
            {
                // Records the error under this method's label and rethrows. The visitor step sits
                // outside this try block, so its failures reach the caller without being logged
                // here.
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", exPrinc, "RetornaListaEventos");
                throw exPrinc;
            }

            // Makes one visitor query per event. Each visitor appends a block to whatever InfoLOG
            // already holds, in the form "Local: … Nome: … | type: document | Objetivo: …", then a
            // new line and "Liberado por: …". An event with no visitors keeps its InfoLOG
            // unchanged.
            if (pRetornaVisitantes && retorno != null)
            {
                foreach (PRT_EventoFechadoDTO item in retorno)
                {
                    List<PRT_VisitanteDTO> visitantes = visitanteDAO.RetornarVisitantePorCodigoEvento(item.CodigoEventoAberto);
                    if ((visitantes != null) && (visitantes.Count > 0))
                    {
                        foreach (PRT_VisitanteDTO visitante in visitantes)
                        {
                            item.InfoLOG += "Local: " + visitante.Local + " Nome: " + visitante.NomeVisitante + " | " + visitante.TipoDocumento + ": " + visitante.Documento + " | Objetivo: " + visitante.Observacao + 
                                            Environment.NewLine + "Liberado por: " + visitante.LiberadoPor ;
                        }
                    }
                }
            }

            // May be null, for example when both the closed and the open queries find nothing. The
            // callers above test for null before merging.
            return retorno;
        }

        /// <summary>
        /// Same structure as RetornaListaEventos, but it uses a list of client codes. The
        /// open-event query and the default closed-event query receive the whole list, while the
        /// unit path receives only one code.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaEventosV2(DateTime pDataHoraInicial, DateTime pDataHoraFinal, List<int> clientesCodigos, bool pFechadosAutomaticamente = false, bool pRetornaVisitantes = false, bool pRetornaEventosUnidade = false, string pUnd = "", string pTipo = "")
        {
            List<PRT_EventoFechadoDTO> retorno = null;

            try
            {
                int codigoCliente = 0;
                // FirstOrDefault gives 0 for an empty list, and a null list also leaves 0. For
                // example, [15, 22] gives 15 and [] gives 0, and only that single value reaches
                // retornaEventosFiltradosPorTipoELocal.
                if (clientesCodigos != null)
                    codigoCliente = clientesCodigos.FirstOrDefault();

                if (!pRetornaEventosUnidade)
                    retorno = eventoFechadoDAO.RetornaListaEventosV2(pDataHoraInicial, pDataHoraFinal, clientesCodigos, pFechadosAutomaticamente);
                else
                    retorno = eventoFechadoDAO.retornaEventosFiltradosPorTipoELocal(pDataHoraInicial, pDataHoraFinal, codigoCliente, pUnd, pTipo, pFechadosAutomaticamente);

                //Tem que pesquisar somente os eventos em aberto, para não incluir indevidamente eventos duplicados. 
                List<PRT_EventoDTO> listaEventos = eventoDAO.RetornaListaEventosV2(pDataHoraInicial, pDataHoraFinal, clientesCodigos);
                // Open events follow the closed ones. The list is created only when the closed
                // query returned null.
                if ((listaEventos != null) && (listaEventos.Count > 0))
                {
                    if (retorno == null) retorno = new List<PRT_EventoFechadoDTO>();
                    foreach (PRT_EventoDTO item in listaEventos)
                    {
                        // The same field-by-field copy as in RetornaListaEventos, with
                        // CodigoEventoAberto taken from the open event's Codigo.
                        PRT_EventoFechadoDTO parcialRetorno = new PRT_EventoFechadoDTO
                        {
                            Bloqueado = item.Bloqueado,
                            Codigo = item.Codigo,
                            NumeroApartamento = item.NumeroApartamento,
                            CodigoCliente = item.CodigoCliente,
                            CodigoPlaca = item.CodigoPlaca,
                            ContactID = item.ContactID,
                            DataHoraFechamento = item.DataHoraFechamento,
                            DataHoraGerouEvento = item.DataHoraGerouEvento,
                            BateriaDispositivo = item.BateriaDispositivo,
                            CodigoSetor = item.CodigoSetor,
                            DataHoraAtendimento = item.DataHoraAtendimento,
                            DataHoraChegada = item.DataHoraChegada,
                            ResponsavelDispositivo = item.ResponsavelDispositivo,
                            InfoLOG = item.InfoLOG,
                            NomeUsuario = item.NomeUsuario,
                            NumeroLeitora = item.NumeroLeitora,
                            NumeroTelefone = item.NumeroTelefone,
                            Observacoes = item.Observacoes,
                            SerialDispositivo = item.SerialDispositivo,
                            StatusEvento = item.StatusEvento,
                            StatusLigacao = item.StatusLigacao,
                            TipoDispositivo = item.TipoDispositivo,
                            CodigoEventoAberto = item.Codigo
                        };

                        retorno.Add(parcialRetorno);
                    }
                }
            }
            catch (Exception exPrinc)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", exPrinc, "RetornaListaEventos");
                throw exPrinc;
            }

            // Visitor enrichment as in RetornaListaEventos: one query per event, with the visitor
            // blocks appended to InfoLOG.
            if (pRetornaVisitantes && retorno != null)
            {
                foreach (PRT_EventoFechadoDTO item in retorno)
                {
                    List<PRT_VisitanteDTO> visitantes = visitanteDAO.RetornarVisitantePorCodigoEvento(item.CodigoEventoAberto);
                    if ((visitantes != null) && (visitantes.Count > 0))
                    {
                        foreach (PRT_VisitanteDTO visitante in visitantes)
                        {
                            item.InfoLOG += "Local: " + visitante.Local + " Nome: " + visitante.NomeVisitante + " | " + visitante.TipoDocumento + ": " + visitante.Documento + " | Objetivo: " + visitante.Observacao +
                                            Environment.NewLine + "Liberado por: " + visitante.LiberadoPor;
                        }
                    }
                }
            }

            return retorno;
        }

        /// <summary>
        /// Retorna lista de relatório de eventos por período.
        /// </summary>
        /// <param name="pDataHoraInicial">Data inicial</param>
        /// <param name="pDataHoraFinal">Data final</param>
        /// <param name="pCodigoClienteInicial">Cliente inicial</param>
        /// <param name="pCodigoClienteFinal">Cliente final</param>
        public List<PRT_EventoFechadoDTO> RetornaListaEventosMongo(DateTime pDataHoraInicial, DateTime pDataHoraFinal, int pCodigoClienteInicial, int pCodigoClienteFinal, bool pFechadosAutomaticamente = false, bool pRetornaVisitantes = false)
        {
            // Reads open events from eventoDAO for the period and client range and wraps each one
            // with the PRT_EventoFechadoDTO constructor that takes a PRT_EventoDTO. Returns null
            // when no open events are found.
            List<PRT_EventoFechadoDTO> retorno = null;
            
            try
            {
                //Primeiro tem que pesquisar somente os eventos em aberto, para não incluir indevidamente eventos duplicados.                 
                List<PRT_EventoDTO> listaEventos = eventoDAO.RetornaListaEventos(pDataHoraInicial, pDataHoraFinal, pCodigoClienteInicial, pCodigoClienteFinal);
                if ((listaEventos != null) && (listaEventos.Count > 0))
                {
                    if (retorno == null) retorno = new List<PRT_EventoFechadoDTO>();
                    foreach (PRT_EventoDTO item in listaEventos)
                    {
                        PRT_EventoFechadoDTO parcialRetorno = new PRT_EventoFechadoDTO(item);
                        retorno.Add(parcialRetorno);
                    }
                }
            }
            catch (Exception exPrinc)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", exPrinc, "RetornaListaEventosMongo");
                throw exPrinc;
            }

            // Appends the visitor blocks keyed by each item's CodigoEventoAberto, in the same text
            // format as the other list methods.
            if (pRetornaVisitantes && retorno != null)
            {
                foreach (PRT_EventoFechadoDTO item in retorno)
                {
                    List<PRT_VisitanteDTO> visitantes = visitanteDAO.RetornarVisitantePorCodigoEvento(item.CodigoEventoAberto);
                    if ((visitantes != null) && (visitantes.Count > 0))
                    {
                        foreach (PRT_VisitanteDTO visitante in visitantes)
                        {
                            item.InfoLOG += "Local: " + visitante.Local + " Nome: " + visitante.NomeVisitante + " | " + visitante.TipoDocumento + ": " + visitante.Documento + " | Objetivo: " + visitante.Observacao +
                                            Environment.NewLine + "Liberado por: " + visitante.LiberadoPor;
                        }
                    }
                }
            }

            return retorno;
        }


        public List<PRT_EventoFechadoDTO> RetornaListaEventosMongoV2(DateTime pDataHoraInicial, DateTime pDataHoraFinal, List<int> clientesCodigos, bool pFechadosAutomaticamente = false, bool pRetornaVisitantes = false)
        {
            // Queries the Mongo DAO only while the flag is set. When the flag is off, retorno
            // stays null.
            List<PRT_EventoFechadoDTO> retorno = null;

            try
            {
                if (Parametro.UtilizaTransferDadosMongo)
                    retorno = _mongoEventoFechadoDAO.RetornaListaEventosV2(pDataHoraInicial, pDataHoraFinal, clientesCodigos, pFechadosAutomaticamente);
            }
            catch (Exception exPrinc)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", exPrinc, "RetornaListaEventosMongo");
                throw exPrinc;
            }

            // Adds visitor details to each Mongo result using CodigoEventoAberto as the key.
            if (pRetornaVisitantes)
            {
                foreach (PRT_EventoFechadoDTO item in retorno)
                {
                    List<PRT_VisitanteDTO> visitantes = visitanteDAO.RetornarVisitantePorCodigoEvento(item.CodigoEventoAberto);
                    if ((visitantes != null) && (visitantes.Count > 0))
                    {
                        foreach (PRT_VisitanteDTO visitante in visitantes)
                        {
                            item.InfoLOG += "Local: " + visitante.Local + " Nome: " + visitante.NomeVisitante + " | " + visitante.TipoDocumento + ": " + visitante.Documento + " | Objetivo: " + visitante.Observacao +
                                            Environment.NewLine + "Liberado por: " + visitante.LiberadoPor;
                        }
                    }
                }
            }

            return retorno;
        }

        /// <summary>
        /// Retorna lista da Categoria de eventos.
        /// </summary>
        public List<ADM_CategoriaEventosDTO> RetornaListaCategoriaEventos()
        {
            try
            {
                // Unlike most lookups here, the categories go back to the caller and are not
                // stored on the view.
                return categoriaEventosDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaListaCategoriaEventos");
                throw ex;
            }
        }

        /// <summary>
        /// Retorna lista de ContactID.
        /// </summary>
        public void RetornaListaContactID()
        {
            try
            {
                // The result reaches the screen only through View.ListaContactID. The method
                // itself returns nothing.
                View.ListaContactID = contactIDDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaListaContactID");
                throw ex;
            }
        }

        /// <summary>
        /// Retorna lista de ADM_UsuarioDTO.
        /// </summary>
        public void RetornaListaUsuarios()
        {
            try
            {
                // The users go to View.ListaUsuarios and are not returned to the caller.
                View.ListaUsuarios = usuarioDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaListaUsuarios");
                throw ex;
            }
        }

        /// <summary>
        /// Retorna lista de Telefones.
        /// </summary>
        public void RetornaListaTelefones()
        {
            try
            {
                // Needs View.Cliente to be set first, for example by RetornaCliente. With no
                // client set, View.ListaTelefones is left as it was.
                if (View.Cliente != null)
                {
                    View.ListaTelefones = telefoneDAO.RetornaTelefonesPorCliente(View.Cliente.Codigo);
                }
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaListaUsuarios");
                throw ex;
            }
        }

        /// <summary>
        /// Retorna lista de Placas.
        /// </summary>
        public void RetornaListaPlacas()
        {
            try
            {
                // All plates are loaded into View.ListaPlaca, with no filter by client.
                View.ListaPlaca = placaDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaListaPlacas");
                throw ex;
            }
        }

        /// <summary>
        /// Retorna os dados dos visitantes no evento informado
        /// </summary>
        public List<PRT_VisitanteDTO> RetornaVistantePorEvento(int pCodigoEvento)
        {
            try
            {
                // The same visitor query the list methods use for InfoLOG, exposed here for a
                // single event code.
                return visitanteDAO.RetornarVisitantePorCodigoEvento(pCodigoEvento);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaVistantePorEvento");
                throw ex;
            }
        }

        public void RetornaListaDeCliente()
        {
            // Only active clients are loaded. There is no try/catch here, so a DAO error reaches
            // the caller without being logged.
            View.ListaCliente = clienteDAO.RetornaListaClientesAtivos();
        }

        public PRT_ClienteDTO RetornaCliente(int pCodigoCliente)
        {
            try
            {
                // Stores the client on View.Cliente and also returns it. That stored value is what
                // RetornaListaTelefones reads.
                return View.Cliente = clienteDAO.RetornaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaCliente");
                throw ex;
            }
        }

        public void carregaListaClientes()
        {
            // Fills View.ClientesSimplificado. Like RetornaListaDeCliente, it neither logs nor
            // catches errors.
            View.ClientesSimplificado = clienteDAO.RetornaListaClientesSimplificado();
        }
        #endregion
    }
}
