/*
 * Turns the monitoring database's open events into the operator desk's three queues and carries
 * out the desk's actions on one event: taking it, saving its notes, closing it into the history
 * and creating manual events. RetornaListaEventos loads and caches the clients, ContactIDs and
 * boards that RetornaEventoPV reads to build each card, so those lists must be filled before any
 * event is converted. The remaining methods are thin passes to data access objects for people
 * attended, visits, parcels and client details, using the database clock and the connected user's
 * name. Most failures are logged through GravarLogErro and then thrown again to the screen.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Movimentacoes
{
    /// <summary>
    /// Presenter of the operator desk (Portaria Virtual): the event queues, the attendance of an
    /// event (people attended, visits, logs) and its closing, and the client data shown beside it.
    /// Event status: A waiting, T in attendance, O under observation, M maintenance, F closed.
    /// </summary>
    public class TelaPrincipalNegocios : DominioNegocios<ITelaPrincipalView>
    {
        /// <summary>
        /// Shared by the queue, status, log and closing methods so one object serves every call on
        /// open events.
        /// </summary>
        private readonly PRT_EventoDAO eventoDAO = new PRT_EventoDAO();
        private readonly PRT_VisitanteDAO visitanteDAO = new PRT_VisitanteDAO();
        private readonly PRT_VisitaDAO visitaDAO = new PRT_VisitaDAO();

        /// <summary>
        /// Cache filled only by RetornaListaEventos and read by RetornaEventoPV; it stays null
        /// until the first queue load.
        /// </summary>
        private List<PRT_ClienteDTO> listaClientes;
        /// <summary>
        /// Filled together with listaClientes, so both lists always come from the same reload.
        /// </summary>
        private List<ADM_ContactIDDTO> listaContactIDs;
        /// <summary>
        /// Boards used for the reader line on a card; reloaded at the same moment as the clients.
        /// </summary>
        private List<PRO_PlacaDTO> listaPlacas;

        public TelaPrincipalNegocios(ITelaPrincipalView view) : base(view)
        {
            View = view;
        }

        #region Eventos
        /// <summary>
        /// Fills the three queues with the events the connected operator sees. The clients,
        /// ContactIDs and boards used to describe them are read once and again when pRecarregar
        /// is set or an event's client is not among those read (a client registered since).
        /// Only clients of the desk's monitoring group are kept when the desk has one.
        /// </summary>
        public bool RetornaListaEventos(ref List<EventoPV> pAguardando, ref List<EventoPV> pAtendimento, ref List<EventoPV> pObservacao, bool pRecarregar)
        {
            try
            {
                List<PRT_EventoDTO> eventos = eventoDAO.RetornaTodosEventosMonitoramento(UsuarioConectado.NomeUsuario);
                // The group filter runs before the reload check below, so events of clients
                // outside the group can never force a reload.
                if (ListaCodigoCliente != null)
                    eventos = eventos.Where(w => ListaCodigoCliente.Contains(w.CodigoCliente)).ToList();

                // Example: the cache holds clients 10 and 20 and an event arrives for client 31.
                // The Any test finds no match and all three lists are read again. A client that
                // stays absent from the database makes every call reload them.
                if (pRecarregar || listaClientes == null || eventos.Any(e => !listaClientes.Any(c => c.Codigo == e.CodigoCliente)))
                {
                    listaClientes = new PRT_ClienteDAO().RetornarTodos();
                    listaContactIDs = new ADM_ContactIDDAO().RetornarTodos();
                    listaPlacas = new PRO_PlacaDAO().RetornarTodos();
                }

                // Each event is converted with the lists loaded above; converting before they
                // exist would fail on a null list.
                List<EventoPV> lista = eventos.Select(RetornaEventoPV).ToList();
                // Events in status M or any status other than A, T or O are converted but left out
                // of all three queues.
                pAguardando = lista.Where(w => w.StatusEvento == "A").ToList();
                pAtendimento = lista.Where(w => w.StatusEvento == "T").ToList();
                pObservacao = lista.Where(w => w.StatusEvento == "O").ToList();
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other methods here, the error is not thrown again; the ref lists keep
                // whatever the caller passed in.
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaEventos");
                return false;
            }
        }

        private EventoPV RetornaEventoPV(PRT_EventoDTO pEvento)
        {
            // An unknown client becomes an empty DTO, so the card still builds with blank client
            // text instead of failing.
            PRT_ClienteDTO cliente = listaClientes.FirstOrDefault(f => f.Codigo == pEvento.CodigoCliente) ?? new PRT_ClienteDTO();
            // An unknown ContactID gets a DTO built from the event's own code, so the colour and
            // title fallbacks below still apply.
            ADM_ContactIDDTO contactID = listaContactIDs.FirstOrDefault(f => f.Codigo == pEvento.ContactID) ?? new ADM_ContactIDDTO(pEvento.ContactID);
            PRO_PlacaDTO placa = listaPlacas.FirstOrDefault(f => f.Codigo == pEvento.CodigoPlaca);

            EventoPV eventoPV = new EventoPV();
            eventoPV.CodigoEvento = pEvento.Codigo;
            eventoPV.CodigoCliente = pEvento.CodigoCliente;
            eventoPV.NumeroApartamento = pEvento.NumeroApartamento;
            eventoPV.NumeroTelefone = pEvento.NumeroTelefone ?? "";
            eventoPV.StatusEvento = pEvento.StatusEvento;
            eventoPV.infoLOG = pEvento.InfoLOG;
            eventoPV.EventoOBS = pEvento.Observacoes;
            eventoPV.EventoIA = pEvento.IA;
            eventoPV.EventoContactID = pEvento.ContactID;
            eventoPV.EventoSomAlarme = contactID.SomDeAlarme;
            eventoPV.Cor = string.IsNullOrEmpty(contactID.Cor) ? "Gray" : contactID.Cor;
            eventoPV.EventoTitulo = string.IsNullOrEmpty(contactID.Descricao) ? "DESCONHECIDO" : contactID.Descricao;
            // The client code is padded to four digits: client 42 gives "0042", while 12345 stays
            // "12345".
            eventoPV.Titulo = eventoPV.EventoTitulo + Environment.NewLine + pEvento.CodigoCliente.ToString("0000") + " - " + cliente.NomeFantasia;
            // Date and time use the short formats of the current culture.
            eventoPV.EventoDataHora = pEvento.DataHoraChegada.ToShortDateString() + " - " + pEvento.DataHoraChegada.ToShortTimeString();
            eventoPV.EventoTipoSerialBateria = "TIPO: " + pEvento.TipoDispositivo + "\nSERIAL: " + pEvento.SerialDispositivo + "\nSTATUS BATERIA: " + pEvento.BateriaDispositivo;
            // The board line is set only when the event names a board above zero that is in the
            // cache; events created by GerarEvento use board 0 and show none.
            if (placa != null && pEvento.CodigoPlaca > 0)
            {
                // The reader by its description on the board, as ManutencaoNegocios names it (readers 1 to 4, any other the first).
                string[] leitoras = { placa.LeitorUmDescricao, placa.LeitorDoisDescricao, placa.LeitorTresDescricao, placa.LeitorQuatroDescricao };
                // Example: reader 3 picks index 2, LeitorTresDescricao; reader 0 or 7 falls back
                // to index 0.
                eventoPV.EventoPlacaLeitor = "PLACA: " + placa.Descricao + "\nLEITORA: " + leitoras[pEvento.NumeroLeitora >= 1 && pEvento.NumeroLeitora <= 4 ? pEvento.NumeroLeitora - 1 : 0];
            }
            // The apartment line is built only for a non-blank apartment, and the responsible
            // person is added only when one is recorded.
            if (!string.IsNullOrWhiteSpace(pEvento.NumeroApartamento))
                eventoPV.EventoSetorApartamentoResponsavel = "APARTAMENTO: " + pEvento.NumeroApartamento + (string.IsNullOrEmpty(pEvento.ResponsavelDispositivo) ? "" : "\nRESPONSAVEL: " + pEvento.ResponsavelDispositivo);

            // With an unknown client the empty DTO gives code 0, so this reads "0 - " followed by
            // an empty name.
            eventoPV.EventoClienteCodigoNomeFantisia = cliente.Codigo + " - " + cliente.NomeFantasia;
            eventoPV.EventoClienteEndereco = cliente.Logradouro + " " + cliente.Numero + ", " + cliente.Bairro + ", " + cliente.Cidade + " - " + cliente.UF;
            eventoPV.EventoClienteContraSenha = "CONTRA SENHA: " + cliente.ContraSenhaDeltaOmega;
            eventoPV.EventoClienteTipoPortaria = cliente.TipoDePortaria;
            // The exit type as the desk builds it for a client picked in BUSCAR CLIENTE.
            eventoPV.EventoClienteTipoSaida = cliente.NaoLigarSaida ? "REGISTRADA" : cliente.SaidaControlada ? " CONTROLADA " : " LIVRE ";
            eventoPV.EventoClienteGrupo = cliente.GrupoDescricaoDiurno;
            eventoPV.EventoClienteStatus = cliente.Status;
            eventoPV.EventoClienteTelefonePrincipal1 = cliente.TelefoneUm;
            eventoPV.EventoClienteTelefonePrincipal2 = cliente.TelefoneDois;
            eventoPV.EventoClienteTelefonePrincipal3 = cliente.TelefoneTres;
            eventoPV.EventoClienteTelefonePrincipal4 = cliente.TelefoneQuatro;
            eventoPV.EventoClienteObservacao = cliente.Observacao;
            eventoPV.EventoClientePolitica = cliente.Politica;
            eventoPV.EventoClienteNotas = cliente.Notas;
            eventoPV.EventoClienteNomeLayoutDGuard1 = cliente.NomeLayoutDGuard;
            eventoPV.EventoClienteNomeLayoutDGuard2 = cliente.NomeLayoutDGuard2;
            eventoPV.EventoImagemCroqui = cliente.CodigoImagemCroqui;
            eventoPV.ArmarioInteligente = cliente.ArmarioInteligente;
            eventoPV.ArmarioNorriren = cliente.UtilizaNorriren;
            eventoPV.RennerioAcesso = cliente.RennerioAcesso;
            eventoPV.DesabilitadoMonitoramento = cliente.DesabilitadoMonitoramento;
            eventoPV.HostIP = cliente.HostIP;
            return eventoPV;
        }

        /// <summary>
        /// Status "A" puts the event back in the queue without an operator; any other status
        /// gives it to the connected operator. The log and the attendance notes given are kept
        /// with it (the older desk changes the status alone).
        /// </summary>
        public bool AlterarStatusEvento(int pCodigoEvento, string pStatus, string pLog = null, string pVisitante = null, string pPrestador = null, string pEntregador = null, string pOutro = null, bool pLigacaoAtendida = false)
        {
            try
            {
                // A missing event returns false; every other failure is logged and thrown to the
                // caller.
                PRT_EventoDTO evento = eventoDAO.RetornarPorCodigo(pCodigoEvento);
                if (evento == null)
                    return false;

                // Putting the event back to A clears the operator so it returns to the shared
                // queue; any other status takes it for the current user.
                evento.NomeUsuario = pStatus == "A" ? "" : UsuarioConectado.NomeUsuario;
                // The attendance time is stamped only on the step from A to T, so moving an event
                // between T and O keeps its first attendance time.
                if (pStatus == "T" && evento.StatusEvento == "A")
                    evento.DataHoraAtendimento = DataHoraBanco();
                // The call status is set to C here but never cleared, so a later call without
                // pLigacaoAtendida keeps it.
                if (pLigacaoAtendida)
                    evento.StatusLigacao = "C";
                evento.StatusEvento = pStatus;
                // Notes are replaced only when a log is given, and then all four notes are
                // overwritten, so a null note passed with a log erases the stored one.
                if (pLog != null)
                {
                    evento.InfoLOG = pLog;
                    evento.TempVisitante = pVisitante;
                    evento.TempPrestador = pPrestador;
                    evento.TempEntregador = pEntregador;
                    evento.TempOutro = pOutro;
                }
                eventoDAO.GravarOuAtualizar(evento, "", false);
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "AlterarStatusEvento");
                throw ex;
            }
        }

        public bool GravaAllLog(int pCodigoEvento, string pLog, string pVisitante, string pPrestador, string pEntregador, string pOutro)
        {
            try
            {
                // The DAO takes prestador before visitante and outro before entregador, unlike
                // this method's own order; keep that mapping when changing either signature.
                return eventoDAO.UpdateLogs(pCodigoEvento, pLog, pPrestador, pVisitante, pOutro, pEntregador);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravaAllLog");
                throw ex;
            }
        }

        /// <summary>
        /// Returns the event's log and, through the out parameters, its attendance notes; all are
        /// empty when no event has this code.
        /// </summary>
        public string RetornaLog(int pCodigoEvento, out string pVisitante, out string pPrestador, out string pEntregador, out string pOutro)
        {
            try
            {
                // A missing event is swapped for an empty DTO, so each null becomes "" instead of
                // an error.
                PRT_EventoDTO evento = eventoDAO.RetornarPorCodigo(pCodigoEvento) ?? new PRT_EventoDTO();
                pVisitante = evento.TempVisitante ?? "";
                pPrestador = evento.TempPrestador ?? "";
                pEntregador = evento.TempEntregador ?? "";
                pOutro = evento.TempOutro ?? "";
                return evento.InfoLOG ?? "";
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaLog");
                throw ex;
            }
        }

        /// <summary>
        /// Moves the event into the closed history with the given log and category, then deletes
        /// the open row. People attended keep pointing at the open code, which the closed row
        /// stores as CodigoEventoAberto.
        /// </summary>
        public bool FecharEvento(int pCodigoEvento, string pLogEvento, ADM_CategoriaEventosDTO pCategoria, List<PRT_VisitanteDTO> pAtendidos)
        {
            try
            {
                PRT_EventoDTO evento = eventoDAO.RetornarPorCodigo(pCodigoEvento);
                if (evento == null)
                    return false;

                // The closed row records the closing operator and the log passed in, not the
                // values stored on the open event.
                PRT_EventoFechadoDTO fechado = new PRT_EventoFechadoDTO
                {
                    CodigoCliente = evento.CodigoCliente,
                    ContactID = evento.ContactID,
                    NomeUsuario = UsuarioConectado.NomeUsuario,
                    InfoLOG = pLogEvento,
                    DataHoraGerouEvento = evento.DataHoraGerouEvento,
                    DataHoraChegada = evento.DataHoraChegada,
                    DataHoraAtendimento = evento.DataHoraAtendimento,
                    DataHoraFechamento = DataHoraBanco(),
                    CodigoPlaca = evento.CodigoPlaca,
                    NumeroLeitora = evento.NumeroLeitora,
                    CodigoSetor = evento.CodigoSetor,
                    NumeroTelefone = evento.NumeroTelefone,
                    StatusLigacao = evento.StatusLigacao,
                    StatusEvento = "F",
                    Bloqueado = evento.Bloqueado,
                    Observacoes = evento.Observacoes,
                    NumeroApartamento = evento.NumeroApartamento,
                    SerialDispositivo = evento.SerialDispositivo,
                    BateriaDispositivo = evento.BateriaDispositivo,
                    ResponsavelDispositivo = evento.ResponsavelDispositivo,
                    TipoDispositivo = evento.TipoDispositivo,
                    CategoriaEvento = pCategoria != null ? pCategoria.Descricao : "",
                    CodigoEventoAberto = evento.Codigo,
                    IA = evento.IA
                };
                // The history row is written first so that a failed insert leaves the open event
                // untouched.
                fechado = new PRT_EventoFechadoDAO().GravarOuAtualizar(fechado, "", false);
                // The open row is deleted only after the history row received a code, so the event
                // never vanishes from both tables at once.
                if (fechado.Codigo > 0)
                    eventoDAO.Excluir(evento, "", false);
                return fechado.Codigo > 0;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "FecharEvento");
                throw ex;
            }
        }

        public int GerarEventoX12(int pCodigoCliente)
        {
            // Status A with no operator sends the new event to the waiting queue for any operator.
            return GerarEvento(pCodigoCliente, "X12", "A", "");
        }

        /// <summary>
        /// A manual call: the event is opened already in attendance by the connected operator.
        /// </summary>
        public int GerarEventoL130(int pCodigoCliente)
        {
            return GerarEvento(pCodigoCliente, "L130", "T", UsuarioConectado.NomeUsuario);
        }

        /// <summary>
        /// Builds a bare event for a client with no board and no sector; its code comes back from
        /// the save.
        /// </summary>
        private int GerarEvento(int pCodigoCliente, string pContactID, string pStatus, string pUsuario)
        {
            try
            {
                PRT_EventoDTO evento = new PRT_EventoDTO();
                evento.CodigoCliente = pCodigoCliente;
                evento.ContactID = pContactID;
                // All three timestamps share the same database time, so the event counts as
                // generated, arrived and attended at once.
                evento.DataHoraChegada = DataHoraBanco();
                evento.DataHoraAtendimento = evento.DataHoraChegada;
                evento.DataHoraGerouEvento = evento.DataHoraChegada;
                evento.CodigoPlaca = 0;
                evento.CodigoSetor = 0;
                evento.StatusEvento = pStatus;
                evento.NomeUsuario = pUsuario;
                return eventoDAO.GravarOuAtualizar(evento, "", false).Codigo;
            }
            catch (Exception ex)
            {
                // The contact ID is appended to the method name in the log, for example
                // "GerarEventoL130".
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GerarEvento" + pContactID);
                throw ex;
            }
        }

        public List<PRT_EventoFechadoDTO> retorna50UltimosEventosFechadosPorCliente(int pCodigoCliente)
        {
            // The window runs one year back from the database clock; within it the newest 50 by
            // closing time are kept, or all of them when fewer exist.
            DateTime agora = DataHoraBanco();
            return new PRT_EventoFechadoDAO().RetornaListaEventosPorDataECodigo(agora.AddYears(-1), agora, pCodigoCliente)
                .OrderByDescending(o => o.DataHoraFechamento).Take(50).ToList();
        }

        public List<PRO_PassagemDTO> retorna50UltimosAcessosPorCliente(int pCodigoCliente)
        {
            // The DAO receives the database clock and the limit of 50.
            return new PRO_PassagemDAO().retornaUltimosAcessosPorClienteEData(pCodigoCliente, DataHoraBanco(), 50);
        }

        /// <summary>
        /// The older desk's history: the last closed events of the client, with the boards,
        /// ContactIDs and users that describe them filled in when the lists come empty.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaHistoricoEventosPorCliente(int pCodigoCliente, ref List<PRO_PlacaDTO> pPlacas, ref List<ADM_ContactIDDTO> pContactIDs, ref List<ADM_UsuarioDTO> pUsuarios)
        {
            // Each list is read only when it is null or empty, so a caller that keeps the ref
            // lists between calls reads them once.
            if (pPlacas == null || pPlacas.Count == 0)
                pPlacas = new PRO_PlacaDAO().RetornarTodos();
            if (pContactIDs == null || pContactIDs.Count == 0)
                pContactIDs = new ADM_ContactIDDAO().RetornarTodos();
            if (pUsuarios == null || pUsuarios.Count == 0)
                pUsuarios = new ADM_UsuarioDAO().RetornarTodos();
            return retorna50UltimosEventosFechadosPorCliente(pCodigoCliente);
        }

        public List<PRO_PassagemDTO> RetornaHistoricoAcessosPorCliente(int pCodigoCliente)
        {
            return retorna50UltimosAcessosPorCliente(pCodigoCliente);
        }

        public List<ADM_CategoriaEventosDTO> RetornaCategorias()
        {
            return new ADM_CategoriaEventosDAO().RetornarTodos();
        }

        public List<ADM_FraseDTO> RetornaListaDeFrases(string pTipo)
        {
            return new ADM_FraseDAO().RetornaListaPorFrasesTipo(pTipo);
        }

        /// <summary>
        /// The desk checks the licence of its own station, as the central management does.
        /// </summary>
        public bool VerificarLicensaMesa()
        {
            // Delegates to the central management presenter, built here without a view.
            return new GerenciamentoCentral.Movimentacoes.TelaPrincipalNegocios(null).VerificarLicensaMesa();
        }

        /// <summary>
        /// Help-desk article search. No help-desk service is configured for this system, so the
        /// operator is told so.
        /// </summary>
        public string ConsultarFreshDesk(string pTexto)
        {
            // Always returns this text; a null pTexto leaves only the prefix.
            return "Nenhuma base de ajuda configurada para consulta de: " + pTexto;
        }
        #endregion

        #region Atendidos e visitas
        public List<PRT_VisitanteDTO> RetornaAtendidoPorEvento(int pCodigoEvento)
        {
            return visitanteDAO.RetornarVisitantePorCodigoEvento(pCodigoEvento);
        }

        public bool SalvarOuAtualizarAtendido(PRT_VisitanteDTO pAtendido, EventoPV pEvento)
        {
            return SalvarOuAtualizarAtendido(pAtendido, null, pEvento);
        }

        /// <summary>
        /// Ties the person attended to the event ("EVENTO", or "EVENTO IA" for an AI event; the
        /// selected one when none is given) and stores the photo, when one is given, in the
        /// person's image row.
        /// </summary>
        public bool SalvarOuAtualizarAtendido(PRT_VisitanteDTO pAtendido, Image pFoto, EventoPV pEvento = null)
        {
            try
            {
                // Without an event argument the selected event is used; if that is also null, the
                // access below throws, which is logged and thrown again.
                pEvento = pEvento ?? View.EventoSelecionado;
                pAtendido.CodigoCliente = pEvento.CodigoCliente;
                pAtendido.CodigoReferencia = pEvento.CodigoEvento;
                // The reference ties the person to the event code, and the type tells AI events
                // apart from ordinary ones.
                pAtendido.TipoReferencia = pEvento.EventoIA ? "EVENTO IA" : "EVENTO";
                // An unset date is filled from the database clock, while a date already given is
                // kept.
                if (pAtendido.DataHora == DateTime.MinValue)
                    pAtendido.DataHora = DataHoraBanco();

                if (pFoto != null)
                {
                    PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();
                    // The person's existing image row is reused when its code is above zero and
                    // still found; otherwise a new row is created.
                    PRT_ImagemDTO imagem = (pAtendido.CodigoImagem > 0 ? imagemDAO.RetornarPorCodigo(pAtendido.CodigoImagem) : null) ?? new PRT_ImagemDTO();
                    imagem.CodigoCliente = pEvento.CodigoCliente;
                    // The image is first copied into a new Bitmap, and that copy is converted to
                    // bytes.
                    imagem.Imagem = UtilClasses.ConverteImagemEmArray(new Bitmap(pFoto));
                    // The image code is set before the person is saved, so the saved person points
                    // at the new or updated image.
                    pAtendido.CodigoImagem = imagemDAO.GravarOuAtualizar(imagem).Codigo;
                }

                visitanteDAO.GravarOuAtualizar(pAtendido, UsuarioConectado.NomeUsuario, true, "ATENDIMENTO", "");
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarOuAtualizarAtendido");
                throw ex;
            }
        }

        public void ExcluirAtendido(PRT_VisitanteDTO pAtendido)
        {
            visitanteDAO.Excluir(pAtendido, UsuarioConectado.NomeUsuario, true, "ATENDIMENTO");
        }

        public PRT_VisitanteDTO RetornaVisitantePorCodigo(int pCodigo)
        {
            return visitanteDAO.RetornarPorCodigo(pCodigo);
        }

        public List<PRT_VisitanteDTO> RetornaListaVisitante(int[] pCodigos)
        {
            return visitanteDAO.RetornarVisitantePorListaCodigo(pCodigos);
        }

        public PRT_TerceiroDTO RetornaTerceiroPorTipoEDocumento(string pTipoDocumento, string pDocumento)
        {
            return new PRT_TerceiroDAO().RetornarTerceiroPorDocumento(pTipoDocumento, pDocumento);
        }

        public PRT_VisitaDTO RetornaVisitaPorCodigo(int pCodigo)
        {
            return visitaDAO.RetornarPorCodigo(pCodigo);
        }

        /// <summary>
        /// The client's active visits that have not been checked out.
        /// </summary>
        public List<PRT_VisitaDTO> RetornaListaVisitas(int pCodigoCliente)
        {
            return visitaDAO.RetornaVisitasAtivasNaoBaixadas(pCodigoCliente);
        }

        public PRT_VisitaDTO SalvarOuAtualizarVisita(PRT_VisitaDTO pVisita)
        {
            return visitaDAO.GravarOuAtualizar(pVisita, UsuarioConectado.NomeUsuario, true, "ATENDIMENTO", "");
        }

        public Image RetornaImagePorCodigo(int pCodigoImagem)
        {
            // Null is returned for a code of zero or less, for a missing image, or for an image
            // with no bytes.
            PRT_ImagemDTO imagem = pCodigoImagem > 0 ? new PRT_ImagemDAO().RetornaImagemPorCodigo(pCodigoImagem) : null;
            return imagem != null && imagem.Imagem != null ? UtilClasses.ConverteArrayEmImagem(imagem.Imagem) : null;
        }

        /// <summary>
        /// A parcel left in a smart-locker door: the door is OCUPADO and gets the parcel code.
        /// </summary>
        public void SalvarEncomenda(PRT_PortasArmarioInteligenteDTO pPorta, APT_EncomendaDTO pEncomenda)
        {
            try
            {
                // The door is optional; without one the parcel is saved with no door code and no
                // door is changed.
                if (pPorta != null)
                    pEncomenda.CodigoPorta = pPorta.Codigo;
                if (pEncomenda.DataHoraRecebido == DateTime.MinValue)
                    pEncomenda.DataHoraRecebido = DataHoraBanco();
                // The parcel is saved before the door so that its generated code can be written
                // into the door.
                pEncomenda = new APT_EncomendaDAO().GravarOuAtualizar(pEncomenda, UsuarioConectado.NomeUsuario, true, "ATENDIMENTO", "");
                if (pPorta != null)
                {
                    // The door is marked as occupied and linked to the parcel in one save.
                    pPorta.Status = "OCUPADO";
                    pPorta.CodigoEncomenda = pEncomenda.Codigo;
                    new PRT_PortasArmarioInteligenteDAO().GravarOuAtualizar(pPorta);
                }
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarEncomenda");
                throw ex;
            }
        }
        #endregion

        #region Dados do cliente
        public PRT_ClienteDTO retornaDadosPesadoCliente(int pCodigoCliente)
        {
            return new PRT_ClienteDAO().RetornarPorCodigo(pCodigoCliente);
        }

        public bool RetornaExisteReservaHoje(int pCodigoCliente)
        {
            return new APT_ReservaAreaComumDAO().RetornaExistePorClienteDia(pCodigoCliente, DataHoraBanco());
        }

        public List<PRT_ApartamentoDTO> RetornaApartamentosPorCliente(int pCodigoCliente)
        {
            return new PRT_ApartamentoDAO().RetornarListaPorCodigoCliente(pCodigoCliente);
        }

        public List<PRT_InformacaoClienteDTO> RetornaInformacaoPorCliente(int pCodigoCliente)
        {
            return new PRT_InformacaoClienteDAO().RetornaListaPorCliente(pCodigoCliente);
        }

        public PRT_ZonaAtendimentoDTO RetornaZonaAtendimento(string pRamal, int pCodigoCliente)
        {
            return new PRT_ZonaAtendimentoDAO().RetornaZonaAtendimentoPorRamal(pRamal, pCodigoCliente);
        }

        public List<PRT_PessoaDTO> RetornaListaPessoas(int pCodigoCliente, string pNumeroApartamento)
        {
            return new PRT_PessoaDAO().RetornaListaPorClienteUnidade(pCodigoCliente, pNumeroApartamento);
        }

        public List<PRT_PessoaDTO> RetornaListaPorClienteConvert(int pCodigoCliente)
        {
            return new PRT_PessoaDAO().RetornaListaPorClienteConvert(pCodigoCliente);
        }

        public List<PRT_ResidenteDTO> RetornaResidentesPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            return new PRT_ResidenteDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
        }

        public List<PRT_AutorizadoDTO> RetornaListaAutorizados(int pCodigoCliente, string pNumeroApartamento)
        {
            return new PRT_AutorizadoDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
        }

        public List<PRT_FuncionarioDTO> RetornaListaFuncionarios(int pCodigoCliente, string pNumeroApartamento)
        {
            return new PRT_FuncionarioDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
        }

        public List<PRT_VeiculoDTO> RetornaListaVeiculos(int pCodigoCliente)
        {
            return new PRT_VeiculoDAO().RetornaListaPorCliente(pCodigoCliente);
        }

        public PRT_VeiculoDTO retornaVeiculoPorPlaca(string pPlaca)
        {
            return new PRT_VeiculoDAO().RetornaVeiculoPorPlaca(pPlaca);
        }

        public List<PRT_RecadoDTO> RetornaListaRecados(int pCodigoCliente)
        {
            return new PRT_RecadoDAO().RetornaListaPorClienteDataNovo(pCodigoCliente, DataHoraBanco());
        }

        public List<PRT_EmpresaDTO> RetornaListaDeEmpresas()
        {
            return new PRT_EmpresaDAO().RetornarTodos();
        }

        public List<PRT_TrilhaDTO> RetornaListaTrilhasPorCliente(int pCodigoCliente)
        {
            return new PRT_TrilhaDAO().RetornaListaPorCodigoCliente(pCodigoCliente);
        }

        public List<PRT_TrilhaItemDTO> RetornaListaTrilhasItemPorClienteTrilha(int pCodigoCliente, int pCodigoTrilha)
        {
            return new PRT_TrilhaItemDAO().RetornaListaPorClienteTrilha(pCodigoCliente, pCodigoTrilha);
        }

        public PRO_ArmarioInteligenteDTO RetornaArmarioPorCodigoCliente(int pCodigoCliente)
        {
            return new PRO_ArmarioInteligenteDAO().RetornaCodigoClienteMarca(pCodigoCliente, "NORRIREN");
        }

        public List<PRT_PortasArmarioInteligenteDTO> RetornaPortasArmarioPorCliente(int pCodigoCliente)
        {
            return new PRT_PortasArmarioInteligenteDAO().RetornaListaPorCodigoCliente(pCodigoCliente);
        }

        public List<PRT_AcionadorDTO> RetornaListaAcionadoresPorCliente(int pCodigoCliente)
        {
            return new PRT_AcionadorDAO().RetornaListaPorCliente(pCodigoCliente);
        }

        public List<PRT_TelefonesDTO> RetornaListaTelefones(int pCodigoCliente)
        {
            return new PRT_TelefonesDAO().RetornaTelefonesPorCliente(pCodigoCliente);
        }

        /// <summary>
        /// The triggers of the service zone: those associated to it (PRT_AssociaFiltroZona, as the
        /// zone's ASSOCIAR screen stores them) and those named in its Acionadores.
        /// </summary>
        public List<PRT_AcionadorDTO> RetornaListaAcionadoresZonaAtendimento(int pCodigoCliente, int pCodigoZonaAtendimento)
        {
            // Example: Acionadores "PORTAO, GARAGEM," splits into PORTAO and GARAGEM; the empty
            // entry is dropped.
            string[] nomes = ItensZona(new PRT_ZonaAtendimentoDAO().RetornarPorCodigo(pCodigoZonaAtendimento), z => z.Acionadores);
            List<int> associados = new PRT_AssociaFiltroZonaDAO().RetornaAcionadoresPorClienteZona(pCodigoCliente, pCodigoZonaAtendimento).Select(s => s.CodigoAcionador).ToList();
            // A trigger is kept when it is associated by code or when its trimmed description
            // equals a listed name exactly, including case.
            return RetornaListaAcionadoresPorCliente(pCodigoCliente).Where(w => associados.Contains(w.Codigo) || nomes.Contains((w.Descricao ?? "").Trim())).ToList();
        }

        /// <summary>
        /// The phones of the service zone: those associated to it (PRT_AssociaFiltroZona), its
        /// reference extension and the ones listed in Ramais.
        /// </summary>
        public List<PRT_TelefonesDTO> RetornaListaTelefonesZonaAtendimento(int pCodigoCliente, int pCodigoZonaAtendimento)
        {
            PRT_ZonaAtendimentoDTO zona = new PRT_ZonaAtendimentoDAO().RetornarPorCodigo(pCodigoZonaAtendimento);
            // Example: Ramais "201, 202" with RamalReferencia "200" gives "201, 202,200", which
            // splits into 201, 202 and 200; a null Ramais gives ",200", which leaves only 200.
            string[] ramais = ItensZona(zona, z => z.Ramais + "," + z.RamalReferencia);
            List<int> associados = new PRT_AssociaFiltroZonaDAO().RetornaTelefonesPorClienteZona(pCodigoCliente, pCodigoZonaAtendimento).Select(s => s.CodigoTelefone).ToList();
            // A phone matches a listed extension by its number or by its description, either one
            // trimmed.
            return RetornaListaTelefones(pCodigoCliente).Where(w => associados.Contains(w.Codigo) || ramais.Contains((w.Telefone ?? "").Trim()) || ramais.Contains((w.Descricao ?? "").Trim())).ToList();
        }

        private static string[] ItensZona(PRT_ZonaAtendimentoDTO pZona, Func<PRT_ZonaAtendimentoDTO, string> pCampo)
        {
            // A missing zone gives no names, so only the stored associations select items.
            if (pZona == null)
                return new string[0];
            // Entries are trimmed, and empty ones from repeated or trailing commas are removed.
            return (pCampo(pZona) ?? "").Split(',').Select(s => s.Trim()).Where(w => w.Length > 0).ToArray();
        }
        #endregion
    }
}
