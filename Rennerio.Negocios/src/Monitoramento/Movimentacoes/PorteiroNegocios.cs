/*
 * Polls passages for the doorman screen. The constructor records the newest passage and event
 * codes and caches every ContactID and client. Each RetornaEventos call then asks the DAO for
 * passages using the stored passage code and pushes each one to View.EventoAtual as an
 * EventoPorteiro. Along the way, serials are checked against two fixed lists: one triggers an
 * alert e-mail for one client, the other sets View.Captura for a specific client and equipment.
 * The last passage code handled is kept in a field, so calls build on each other on the same
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Movimentacoes;
using System.Diagnostics;
using Rennerio.Mongo.DataAccess;
using Rennerio.Mongo.Classes;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net;

namespace Rennerio.Negocios.Monitoramento.Movimentacoes
{

    /// <summary>
    /// Classe que representa a descrição do Negócio do IPorteiroView.
    /// </summary>
    public class PorteiroNegocios : DominioNegocios<IPorteiroView>
    {

        #region Propriedades
        private Rennerio.DataAccess.PRO_PassagemDAO passagemDAO;
        private PRT_EventoDAO eventoDAO;

        public List<ADM_ContactIDDTO> listaContactID;

        public List<PRT_ClienteDTO> listaCliente;

        /// <summary>
        /// Filled in the constructor with entries padded to twelve characters with leading zeros,
        /// so a seven-character entry gains five zeros and only matches a passage serial in that
        /// same padded form.
        /// </summary>
        List<string> seriaisBlackList = new List<string>();

        int codigoPassagem = 0;
        int codigoEvento = 0;

        /// <summary>
        /// One SMTP client per instance, on port 587 with SSL; its password is read from an
        /// environment variable when the instance is created, and is null if the variable is unset.
        /// </summary>
        SmtpClient client = new SmtpClient("smtp.skymail.net.br", 587)
        {
            UseDefaultCredentials = false,
            EnableSsl = true,
            Credentials = new NetworkCredential("alertas@exemplo.example", Environment.GetEnvironmentVariable("SMTP_PASSWORD"))
        };

        /// <summary>
        /// Compared with the passage serial as written, without padding, in the View.Captura
        /// branch.
        /// </summary>
        private string[] seriaisReconhecimento = new string[] { "15", "17", "18", "24", "25", "27", "141", "30", "34", "36" };

        #endregion

        /// <summary>
        /// Construtor do PorteiroNegocios
        /// </summary>
        public PorteiroNegocios(IPorteiroView view)
            : base(view)
        {
            passagemDAO = new Rennerio.DataAccess.PRO_PassagemDAO();
            eventoDAO = new PRT_EventoDAO();

            // Code of the newest passage at construction; the first RetornaEventos call hands this
            // value to the DAO.
            PRO_PassagemDTO ultimaPassagem = passagemDAO.RetornaUltimaPassagem();
            codigoPassagem = ultimaPassagem.Codigo;

            PRT_EventoDTO ultimoEvento = eventoDAO.RetornaUltimoEvento();
            codigoEvento = ultimoEvento.Codigo;

            ADM_ContactIDDAO contactIDDAO = new ADM_ContactIDDAO();
            // Clients and ContactIDs are loaded once and never refreshed, so a client added later
            // gets no evento.Cliente text until a new instance is built.
            listaContactID = contactIDDAO.RetornarTodos();

            PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();
            listaCliente = clienteDAO.RetornarTodos();

            seriaisBlackList.Add("04029025".PadLeft(12, '0'));
            seriaisBlackList.Add("04250589".PadLeft(12, '0'));
            seriaisBlackList.Add("210CC10".PadLeft(12, '0'));
            seriaisBlackList.Add("213DFAC".PadLeft(12, '0'));
            seriaisBlackList.Add("2125808".PadLeft(12, '0'));
            seriaisBlackList.Add("40E6ACC".PadLeft(12, '0'));
            seriaisBlackList.Add("409D31B".PadLeft(12, '0'));
        }

        public void RetornaEventos()
        {
            try
            {
                // The stored passage code and a fixed client code go to the DAO; a null or empty
                // result changes nothing.
                List<PRO_PassagemDTO> passagens = passagemDAO.RetornaListaPassagens(codigoPassagem, 8764);

                if (passagens != null && passagens.Count > 0)
                {
                    foreach (PRO_PassagemDTO item in passagens)
                    {
                        bool aux = true;

                        if (aux)
                        {
                            // The code advances with each passage, so the next call starts from
                            // the last one handled; if a passage throws partway, the earlier ones
                            // already moved it.
                            codigoPassagem = item.Codigo;
                            EventoPorteiro evento = new EventoPorteiro();
                            evento.DescricaoLocal = item.DescricaoEquipamento;
                            evento.NumeroApartamento = item.NumeroApartamento;
                            evento.Codigo = item.Codigo;
                            evento.Tipo = "PASSAGEM";
                            evento.DataHora = item.DataHora;
                            evento.Cor = "";

                            // Only non-empty serials are checked; the blacklist branch is tested
                            // first, and the Captura branch needs a different client, an equipment
                            // code and a serial in seriaisReconhecimento.
                            if (item.Serial != null && item.Serial != "")
                            {
                                evento.Acionado = item.Serial;

                                if (item.CodigoCliente == 3117 && seriaisBlackList.Contains(item.Serial))
                                {
                                    MailMessage msg = new MailMessage("alertas@exemplo.example", "destinatario1@exemplo.example", "Blacklist", "Fulano de Tal passou" + item.DescricaoEquipamento);
                                    msg.IsBodyHtml = true;
                                    msg.To.Add("destinatario2@exemplo.example");

                                    // Sent synchronously inside the loop; a send failure jumps to
                                    // the catch, so the rest of this batch is neither shown nor
                                    // counted in codigoPassagem.
                                    client.Send(msg);
                                }
                                else if (item.CodigoCliente == 8764 && item.CodigoEquipamento == 786 && seriaisReconhecimento.Contains(item.Serial))
                                {
                                    View.Captura = item.Serial;
                                }
                            }

                            // The client text comes from the cached list; with no match, Cliente
                            // is left unset.
                            var cliente = listaCliente.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();
                            if (cliente != null)
                                evento.Cliente = " - CLIENTE: " + cliente.Codigo + " " + cliente.RazaoSocial;

                            // Each passage overwrites EventoAtual in turn, so the view receives
                            // them one at a time in the order the DAO returned.
                            View.EventoAtual = evento;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "RetornaEventos");
                Debug.Print(exc.Message);
            }
        }


    }
}
