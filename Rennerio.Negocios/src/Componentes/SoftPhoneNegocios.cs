/*
 * Logic behind ISoftPhoneView that finds the client and phone record for a number, reads and
 * updates call events, and records the connected user's call status. Client and phone lookups are
 * cached per instance in ExpiringDictionary fields, so a repeated number skips the database; only
 * non-null results are stored, so a number with no match is queried again every time. Event and
 * user changes go straight to their DAOs, stamped with UsuarioConectado.NomeUsuario. Every DAO is
 * created once per instance.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Base;
using Rennerio.View.Componentes;
using System;

namespace Rennerio.Negocios.Componentes
{
    public class SoftPhoneNegocios : DominioNegocios<ISoftPhoneView>
    {
        /// <summary>
        /// Keyed by the exact phone string passed in, so the same number written in two formats
        /// occupies two entries.
        /// </summary>
        ExpiringDictionary<string, PRT_ClienteDTO> clientes = new ExpiringDictionary<string, PRT_ClienteDTO>(TimeSpan.FromHours(1), 60 * 1000);
        /// <summary>
        /// Keyed by client code, a hyphen and the number; client 15 with number "3333" gives
        /// "15-3333".
        /// </summary>
        ExpiringDictionary<string, PRT_TelefonesDTO> telefones = new ExpiringDictionary<string, PRT_TelefonesDTO>(TimeSpan.FromHours(1), 60 * 1000);

        PRT_EventoDAO _eventoDAO = new PRT_EventoDAO();
        PRT_TelefonesDAO _telefonesDAO = new PRT_TelefonesDAO();
        PRT_ClienteDAO _clienteDAO = new PRT_ClienteDAO();
        ADM_UsuarioDAO usuarioDAO = new ADM_UsuarioDAO();
        public SoftPhoneNegocios(ISoftPhoneView view)
            : base(view)
        {
            this.View = view;
            // Hands the view the Parametro value the DominioNegocios base holds at construction
            // time.
            View.Parametro = this.Parametro;
        }

        public PRT_ClienteDTO RetornaClientePorTelefone(string pNumeroTelefone)
        {
            try
            {
                PRT_ClienteDTO retorno;
                // A cache hit returns the stored client without touching the database.
                if (clientes.TryGetValue(pNumeroTelefone, out retorno))
                    return retorno;

                retorno = _clienteDAO.RetornaClientePorNumeroPrincipal(pNumeroTelefone);
                // A null result is not cached, so an unknown number is looked up again on the next
                // call.
                if (retorno != null)
                    clientes.Add(pNumeroTelefone, retorno);

                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public PRT_EventoDTO RetornaEventoPorNumeroDeTelefone(string pNumero)
        {
            try
            {
                return _eventoDAO.RetornaEventoLigacao(pNumero);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string RetornaEventoNomeUsuarioPorNumeroDeTelefone(string pNumero)
        {
            try
            {
                PRT_EventoDTO _eventoDTO = _eventoDAO.RetornaEventoNomeUsuarioPorLigacao(pNumero);
                // Returns the user name only when an event exists and its Codigo is positive;
                // otherwise an empty string.
                return _eventoDTO != null && _eventoDTO.Codigo > 0 ? _eventoDTO.NomeUsuario : "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool AlterarStatusEvento(PRT_EventoDTO evento, string pStatus, bool pLigacaoAtendida = false, bool pTransformaTransbordo = false)
        {
            bool bRetorno = false;
            try
            {
                if (evento != null)
                {
                    // The change is allowed when the event has no owner, already belongs to the
                    // connected user, or is moving from status "O" to "T"; in any other case
                    // nothing is saved and the method returns false.
                    if (evento.NomeUsuario.Trim() == "" || (evento.NomeUsuario.Trim() != "" && evento.NomeUsuario.Trim() == UsuarioConectado.NomeUsuario) || (evento.StatusEvento == "O" && pStatus == "T"))
                    {
                        // Status "A" clears the owner; any other status assigns the event to the
                        // connected user.
                        evento.NomeUsuario = (pStatus == "A" ? "" : UsuarioConectado.NomeUsuario);
                        // Only status "T" stamps DataHoraAtendimento, using DataHoraBanco().
                        if (pStatus == "T") evento.DataHoraAtendimento = DataHoraBanco();
                        if (pLigacaoAtendida) evento.Observacoes = "LIGAÇÃO ATENDIDA";
                        evento.StatusEvento = pStatus;
                        if (pTransformaTransbordo) evento.ContactID = "T110";
                        _eventoDAO.GravarOuAtualizar(evento, UsuarioConectado.NomeUsuario, false, "", "");
                        bRetorno = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return bRetorno;
        }

        public PRT_EventoDTO SalvarAtualizarEvento(PRT_EventoDTO pEventoDTO)
        {
            try
            {
                return _eventoDAO.GravarOuAtualizar(pEventoDTO, "", false, "", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public PRT_TelefonesDTO RetornaTelefonesPorClienteNumero(int pCodigoCliente, string pNumero)
        {
            try
            {
                PRT_TelefonesDTO telefones;
                // The key must be built exactly as in the Add below, or cached entries are never
                // found.
                if (this.telefones.TryGetValue(pCodigoCliente + "-" + pNumero, out telefones))
                    return telefones;

                telefones = _telefonesDAO.RetornaTelefonesPorClienteNumero(pCodigoCliente, pNumero);
                if (telefones != null)
                    this.telefones.Add(pCodigoCliente + "-" + pNumero, telefones);

                return telefones;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void AlterarStatusUsuario(bool pStatus, string pSStatus = "", int pCodigoClienteEmAtendimento = 0)
        {
            // Does nothing when no user is connected.
            if (UsuarioConectado != null)
                usuarioDAO.AtualizarStatusEmLigacao(UsuarioConectado.NomeUsuario, pStatus, pSStatus, pCodigoClienteEmAtendimento);
        }

        public bool validaUsuarioEmAtendimento()
        {
            // True when the event DAO reports a call event in attendance for the connected user's
            // name.
            return _eventoDAO.validaExisteEventoLigacaoEmAtendimentoParaUsuario(UsuarioConectado.NomeUsuario);
        }
    }
}
