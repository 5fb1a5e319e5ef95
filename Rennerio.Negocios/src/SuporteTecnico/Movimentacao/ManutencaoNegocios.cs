/*
 * Loads open maintenance events and joins them in memory with all clients, contact IDs and boards
 * to build EventoPV display rows. It also reads and replaces an event's log text, changes its
 * status, and closes it by copying it into the closed-event table and then deleting the open row.
 * The board and biometric terminal lists take the client code from the view's selected event, so a
 * selection must exist before they are called. Every public method catches any exception, logs it
 * through GravarLogErro and throws it again, so callers still see the failure.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.View.SuporteTecnico.Movimentacao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Negocios.SuporteTecnico.Movimentacao
{
    /// <summary>
    /// Works against a view implementing IManutencaoView. View is read only by ListaPlacas and
    /// ListaTerminaisBiometricos; the other methods take everything they need as parameters or load
    /// it through the DAOs.
    /// </summary>
    public class ManutencaoNegocios : DominioNegocios<IManutencaoView>
    {
        public ManutencaoNegocios(IManutencaoView view)
            : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Reads the whole client, contact ID and board tables, not just the rows the events refer
        /// to, and passes all four lists to RetornaListaEventoPV for joining.
        /// </summary>
        public List<EventoPV> RetornarListaEventosManutencao()
        {
            try
            {
                var listaEventos = new PRT_EventoDAO().RetornaTodosEventosManutencao();

                var listaClientes = new PRT_ClienteDAO().RetornarTodos();

                var listaContactIDs = new ADM_ContactIDDAO().RetornarTodos();

                var listaPlacas = new PRO_PlacaDAO().RetornarTodos();

                return RetornaListaEventoPV(listaEventos, listaClientes, listaContactIDs, listaPlacas);
            }
            catch (Exception erro)
            {
                // The error is logged twice: first with a message and the method name, then with
                // an empty message. It is then thrown again to the caller.
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Retornar Lista", erro, "RetornarListaEventosManutencao");
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", erro);
                throw erro;
            }
        }

        /// <summary>
        /// Each join is a left join on the code fields, so an event with no matching client,
        /// contact ID or board still gives one row with null in that slot. If a code matches
        /// several rows in a list, the event comes out once per combination. Output follows the
        /// order of pListaEventos.
        /// </summary>
        public List<EventoPV> RetornaListaEventoPV(List<PRT_EventoDTO> pListaEventos, List<PRT_ClienteDTO> pListaClientes, List<ADM_ContactIDDTO> pListaContactIDs, List<PRO_PlacaDTO> pListaPlacas)
        {
            List<EventoPV> listaEventosPV;

            try
            {
                listaEventosPV = new List<EventoPV>();

                // The empty list created above is replaced by the list that Aggregate returns.
                listaEventosPV = (from evento in pListaEventos
                                  join cliente in pListaClientes on evento.CodigoCliente equals cliente.Codigo into ClienteDefault
                                  from Cliente in ClienteDefault.DefaultIfEmpty()
                                  join contactid in pListaContactIDs on evento.ContactID equals contactid.Codigo into ContactIDDefault
                                  from ContactID in ContactIDDefault.DefaultIfEmpty()
                                  join placa in pListaPlacas on evento.CodigoPlaca equals placa.Codigo into PlacaDefault
                                  from Placa in PlacaDefault.DefaultIfEmpty()
                                  select new
                                  {
                                      Evento = evento,
                                      Cliente,
                                      ContactID,
                                      Placa
                                  }).Aggregate(new List<EventoPV>(), (retorno, item) =>
                                  {

                                      try
                                      {
                                          var eventoPV = new EventoPV();

                                          // When no client or contact ID matched, an empty DTO
                                          // stands in so the property reads below do not throw.
                                          // The affected text fields then hold whatever those new
                                          // DTOs default to.
                                          var cliente = item.Cliente ?? new PRT_ClienteDTO();

                                          var contactid = item.ContactID ?? new ADM_ContactIDDTO();

                                          eventoPV.CodigoEvento = item.Evento.Codigo;

                                          eventoPV.CodigoCliente = cliente.Codigo;

                                          eventoPV.NumeroApartamento = item.Evento.NumeroApartamento;

                                          eventoPV.StatusEvento = item.Evento.StatusEvento;

                                          // Uses the event's own client code, so the code shows
                                          // even when no client matched. The code is padded to
                                          // four digits: description "ALARME" and code 42 give
                                          // "ALARME", a new line, then "0042 - " and the trade
                                          // name.
                                          eventoPV.Titulo = contactid.Descricao + Environment.NewLine + item.Evento.CodigoCliente.ToString("0000") + " - " + cliente.NomeFantasia;

                                          eventoPV.Cor = contactid.Cor;

                                          // Only an exact empty string triggers the gray fallback.
                                          // Because Titulo is already built, only EventoTitulo
                                          // below gets "DESCONHECIDO". The assignment changes the
                                          // DTO object held in pListaContactIDs, so later rows
                                          // joined to that same object also read "DESCONHECIDO".
                                          if (contactid.Cor == string.Empty)
                                          {
                                              eventoPV.Cor = "Gray"; contactid.Descricao = "DESCONHECIDO";
                                          }

                                          eventoPV.infoLOG = item.Evento.InfoLOG;

                                          // Unlike Titulo, this uses the matched client's code
                                          // without padding, for example "42 - " and the name.
                                          eventoPV.EventoClienteCodigoNomeFantisia = cliente.Codigo + " - " + cliente.NomeFantasia;

                                          eventoPV.EventoClienteEndereco = cliente.Logradouro + " " + cliente.Numero + ", " + cliente.Bairro + ", " + cliente.Cidade + " - " + cliente.UF;

                                          eventoPV.EventoClienteContraSenha = "CONTRA SENHA: " + cliente.ContraSenhaDeltaOmega;

                                          eventoPV.EventoClienteTelefonePrincipal1 = cliente.TelefoneUm;
                                          eventoPV.EventoClienteTelefonePrincipal2 = cliente.TelefoneDois;
                                          eventoPV.EventoClienteTelefonePrincipal3 = cliente.TelefoneTres;
                                          eventoPV.EventoClienteTelefonePrincipal4 = cliente.TelefoneQuatro;

                                          eventoPV.EventoTitulo = contactid.Descricao;

                                          // Date and time use the current culture's short
                                          // patterns, joined by " - ".
                                          eventoPV.EventoDataHora = item.Evento.DataHoraChegada.ToShortDateString() + " - " + item.Evento.DataHoraChegada.ToShortTimeString();

                                          // Lines are separated with "\n" here, not
                                          // Environment.NewLine as in Titulo.
                                          eventoPV.EventoTipoSerialBateria = "TIPO: " + item.Evento.TipoDispositivo + "\nSERIAL: " + item.Evento.SerialDispositivo + "\nSTATUS BATERIA: " + item.Evento.BateriaDispositivo;

                                          // The board and reader text is set only when a board
                                          // matched and the event's board code is positive.
                                          // Otherwise EventoPlacaLeitor keeps its default.
                                          if (item.Placa != null)
                                          {
                                              if (item.Evento.CodigoPlaca > 0)
                                              {
                                                  var LeitoraDescricao = "";

                                                  // Reader numbers 1 to 4 pick the matching reader
                                                  // description. Any other number, such as 0 or 7,
                                                  // falls back to reader one.
                                                  switch (item.Evento.NumeroLeitora)
                                                  {
                                                      case 1: LeitoraDescricao = item.Placa.LeitorUmDescricao; break;
                                                      case 2: LeitoraDescricao = item.Placa.LeitorDoisDescricao; break;
                                                      case 3: LeitoraDescricao = item.Placa.LeitorTresDescricao; break;
                                                      case 4: LeitoraDescricao = item.Placa.LeitorQuatroDescricao; break;
                                                      default: LeitoraDescricao = item.Placa.LeitorUmDescricao; break;
                                                  }

                                                  eventoPV.EventoPlacaLeitor = "PLACA: " + item.Placa.Descricao + "\nLEITORA: " + LeitoraDescricao;
                                              }
                                          }

                                          // Set only when the trimmed apartment is non-empty. With
                                          // a responsible name it gives "APARTAMENTO: 101", a new
                                          // line, then "RESPONSAVEL: " and the name. With an empty
                                          // name it gives "APARTAMENTO: 101 ". A null apartment
                                          // makes Trim throw, and that exception goes to the catch
                                          // below.
                                          if (item.Evento.NumeroApartamento.Trim() != string.Empty) eventoPV.EventoSetorApartamentoResponsavel = "APARTAMENTO: " + item.Evento.NumeroApartamento + ((item.Evento.ResponsavelDispositivo != string.Empty) ? "\nRESPONSAVEL: " : " ") + item.Evento.ResponsavelDispositivo;

                                          eventoPV.EventoClienteObservacao = cliente.Observacao;

                                          eventoPV.EventoClientePolitica = cliente.Politica;

                                          eventoPV.EventoClienteNotas = cliente.Politica;

                                          eventoPV.EventoClienteNomeLayoutDGuard1 = cliente.NomeLayoutDGuard;

                                          eventoPV.EventoClienteNomeLayoutDGuard2 = cliente.NomeLayoutDGuard2;

                                          retorno.Add(eventoPV);

                                          return retorno;
                                      }
                                      catch (Exception erro)
                                      {
                                          // An error for one item is logged here once, then thrown
                                          // on to the outer catch, which logs it twice more and
                                          // stops the whole list.
                                          GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", erro);
                                          throw erro;
                                      }

                                  });

            }
            catch (Exception erro)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Retornar Lista", erro, "RetornaListaEventoPV");
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", erro);
                throw erro;
            }

            return listaEventosPV;
        }

        /// <summary>
        /// Returns the event's InfoLOG, or an empty string when no event has that code.
        /// </summary>
        public string RetornaLog(int pCodigoEvento)
        {
            try
            {
                var dDAO = new PRT_EventoDAO();

                PRT_EventoDTO dTO = dDAO.RetornarPorCodigo(pCodigoEvento);

                return dTO != null ? dTO.InfoLOG : "";
            }
            catch (Exception erro)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Retornar LOG", erro, "RetornaLog");
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", erro);
                throw erro;
            }
        }

        /// <summary>
        /// Replaces the whole InfoLOG with pLog rather than appending to it.
        /// </summary>
        public bool GravaLog(int pCodigoEvento, string pLog)
        {
            var retorno = false;

            try
            {
                var dDAO = new PRT_EventoDAO();

                var dTO = dDAO.RetornarPorCodigo(pCodigoEvento);

                if (dTO != null)
                {
                    dTO.InfoLOG = pLog;

                    // The update goes through a new PRT_EventoDAO instance, not dDAO.
                    new PRT_EventoDAO().GravarOuAtualizar(dTO, "", false);
                }

                // Returns true whenever no exception occurs, including when no event has the code
                // and nothing was written.
                retorno = true;

            }
            catch (Exception erro)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao gravar LOG", erro, "GravaLog");
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", erro);
                throw erro;
            }

            return retorno;
        }

        /// <summary>
        /// Returns false when the event is not found and true after a successful save.
        /// </summary>
        public bool AlterarStatusEvento(int pCodigoEvento, string pStatus, bool pLigacaoAtendida = false)
        {
            bool retorno = false;

            try
            {
                var dDAO = new PRT_EventoDAO();
                PRT_EventoDTO dTO = dDAO.RetornarPorCodigo(pCodigoEvento);

                if (dTO != null)
                {
                    // Status "A" clears the user name; any other status records the connected
                    // user's name.
                    dTO.NomeUsuario = ((pStatus == "A") ? "" : UsuarioConectado.NomeUsuario);
                    dTO.StatusEvento = pStatus;

                    new PRT_EventoDAO().GravarOuAtualizar(dTO, "", false);
                    retorno = true;
                }

            }
            catch (Exception erro)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Alterar Status", erro, "AlterarStatusEvento");
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", erro);
                throw erro;
            }

            return retorno;

        }

        /// <summary>
        /// Closing copies the open event into a PRT_EventoFechadoDTO with status "F", category
        /// "MANUTENÇÃO", StatusPontuacao "V", the database's date and time as closing time, and
        /// pLogEvento as the log. The closed record is saved first and the open one deleted
        /// afterwards. If the save throws, the open event is still there.
        /// </summary>
        public bool FecharEvento(int pCodigoEvento, string pLogEvento)
        {

            var retorno = false;

            try
            {
                var ePDAO = new PRT_EventoDAO();
                var efDAO = new PRT_EventoFechadoDAO();

                var ePTO = ePDAO.RetornarPorCodigo(pCodigoEvento);

                if (ePTO != null)
                {
                    var eFTO = new PRT_EventoFechadoDTO()
                        {
                            Bloqueado = ePTO.Bloqueado,
                            CodigoCliente = ePTO.CodigoCliente,
                            CodigoPlaca = ePTO.CodigoPlaca,
                            CodigoSetor = ePTO.CodigoSetor,
                            ContactID = ePTO.ContactID,
                            DataHoraAtendimento = ePTO.DataHoraAtendimento,
                            DataHoraChegada = ePTO.DataHoraChegada,
                            DataHoraFechamento = DataHoraBanco(),
                            DataHoraGerouEvento = ePTO.DataHoraGerouEvento,
                            InfoLOG = pLogEvento,
                            NomeUsuario = ePTO.NomeUsuario,
                            NumeroApartamento = ePTO.NumeroApartamento,
                            NumeroLeitora = ePTO.NumeroLeitora,
                            NumeroTelefone = ePTO.NumeroTelefone,
                            Observacoes = ePTO.Observacoes,
                            StatusEvento = "F",
                            StatusLigacao = ePTO.StatusLigacao,
                            SerialDispositivo = ePTO.SerialDispositivo,
                            BateriaDispositivo = ePTO.BateriaDispositivo,
                            ResponsavelDispositivo = ePTO.ResponsavelDispositivo,
                            TipoDispositivo = ePTO.TipoDispositivo,
                            CategoriaEvento = "MANUTENÇÃO",
                            StatusPontuacao = "V"
                        };


                    // The object the DAO returns is kept, and its Codigo decides whether the open
                    // row is deleted.
                    eFTO = efDAO.GravarOuAtualizar(eFTO, "", false);

                    // The open event is deleted only when the saved closed record has a positive
                    // Codigo. Otherwise both stay and the method still returns true.
                    if (eFTO.Codigo > 0) ePDAO.Excluir(ePTO, "", false);

                    retorno = true;
                }

            }
            catch (Exception erro)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Fechar Evento", erro, "FecharEvento");
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", erro);
                throw erro;
            }
            return retorno;
        }

        /// <summary>
        /// Needs View.EventoSelecionado to be set; if it is null, reading CodigoCliente throws.
        /// That error is logged and thrown again.
        /// </summary>
        public List<PRO_PlacaDTO> ListaPlacas()
        {
            try
            {
                return new PRO_PlacaDAO().RetornaListaPorCliente(View.EventoSelecionado.CodigoCliente);

            }
            catch (Exception err)
            {
                // This catch logs only once, with an empty message, unlike the other methods.
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", err);
                throw err;
            }
        }

        /// <summary>
        /// Like ListaPlacas, this reads the client code from the view's selected event, so that
        /// event must be set.
        /// </summary>
        public List<PRO_TerminalBiometricoDTO> ListaTerminaisBiometricos()
        {
            try
            {
                return new PRO_TerminalBiometricoDAO().RetornaListaPorCliente(View.EventoSelecionado.CodigoCliente);

            }
            catch (Exception erro)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Retornar Lista", erro, "ListaTerminaisBiometricos");
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", erro);
                throw erro;
            }
        }

    }
}
