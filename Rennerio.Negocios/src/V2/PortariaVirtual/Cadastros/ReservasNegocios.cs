/*
 * Handles common-area reservations for a client and day: it checks whether any exist, loads them
 * into View.ListaReservas, and lists a reservation's guests. It also records a guest's arrival by
 * saving View.Convidado and then creating a visitor entry for the same guest. The read methods log
 * failures and return false or null. AtualizarConvidado logs and rethrows instead, so its caller
 * sees the error.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class ReservasNegocios : DominioNegocios<IReservasView>
    {
        public ReservasNegocios(IReservasView view)
            : base(view)
        {
        }

        private APT_ReservaAreaComumDAO reservaDAO = new APT_ReservaAreaComumDAO();
        private APT_ConvidadoReservaDAO convidadoDAO = new APT_ConvidadoReservaDAO();
        private APT_UsuarioDAO usuarioDAO = new APT_UsuarioDAO();
        private PRT_VisitanteDAO visitanteDAO = new PRT_VisitanteDAO();

        /// <summary>
        /// False is returned both when there is no reservation that day and when the query fails.
        /// </summary>
        public bool RetornaExisteReservaHoje(int pCodigoCliente,DateTime pDate)
        {
            try
            {
                return reservaDAO.RetornaExistePorClienteDia(pCodigoCliente, pDate);
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Retornar", e, "RetornaExistePorClienteDia");
                Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// On failure View.ListaReservas keeps its previous contents.
        /// </summary>
        public void RetornaListaReservaPorData(int pCodigoCliente, DateTime pDate)
        {
            try
            {
                View.ListaReservas = reservaDAO.RetornaListaPorClienteDia(pCodigoCliente, pDate);
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Retornar Lista", e, "RetornaListaReservaPorData");
                Debug.Print(e.Message);
            }
        }

        /// <summary>
        /// Null signals a failed query, which callers can tell apart from an empty list.
        /// </summary>
        public List<APT_ConvidadoReservaDTO> RetornaListaConvidadoPorClienteCodigoReserva(int pCodigoCliente, int pCodigoReserva)
        {
            try
            {
                return convidadoDAO.RetornaListaPorClienteAprovados(pCodigoCliente, pCodigoReserva);
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Retornar Lista", e, "RetornaListaConvidadoPorClienteCodigoReserva");
                Debug.Print(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Null is returned on failure, after logging.
        /// </summary>
        public APT_UsuarioDTO RetornaUsuario(int pCodigo)
        {
            try
            {
                return usuarioDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Retornar Usuario", e, "RetornaUsuario");
                Debug.Print(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Two writes in sequence: the guest held in View.Convidado, with a prior-state audit
        /// snapshot, and then a new visitor record built from pConvidado. pCodigo becomes the
        /// visitor's CodigoReferencia under TipoReferencia "EVENTO", and pUnidade becomes Local.
        /// </summary>
        public bool AtualizarConvidado(int pCodigoCliente,int pCodigoReserva, APT_ConvidadoReservaDTO pConvidado,int pCodigo,string pUnidade)
        {
            try
            {
                string old = "";
                if (View.Convidado?.Codigo>0)
                {
                    var oldConv = convidadoDAO.RetornarPorCodigo(View.Convidado.Codigo);
                    if (oldConv != null && oldConv.Codigo > 0)
                        old = RetornaLogObjeto(oldConv);
                }
                convidadoDAO.GravarOuAtualizar(View.Convidado, UsuarioConectado.NomeUsuario, true, "CADASTRAR VISITANTE - CONVIDADO CHEGOU  ", old);

                // RetornaUsuario swallows its own errors and returns null, and in that case
                // LiberadoPor is left unset rather than failing the arrival.
                var user = RetornaUsuario(pConvidado.CodigoUsuarioAprovou);
                var visitante = new PRT_VisitanteDTO();
                visitante.CodigoCliente = pConvidado.CodigoCliente;
                visitante.CodigoReferencia = pCodigo;
                // The visitor name is first name and surname joined by one space.
                visitante.NomeVisitante = pConvidado.Nome + " " + pConvidado.Sobrenome;
                visitante.TipoReferencia = "EVENTO";
                visitante.Local = pUnidade;
                visitante.TipoVisitante = "VISITANTE";
                visitante.Permitido = "Sim";

                if (user!=null) 
                    visitante.LiberadoPor = user.Nome;
                visitante.TempoEstimado = "INDEFINIDO";
                // The arrival time is taken as the local clock at the moment of saving.
                visitante.DataHora = DateTime.Now;
                visitante.Observacao = "VISITANTE FOI LIBERADO MEDIANTE CONVITE";

                // Unlike the guest save, the visitor is written with an empty user name, false and
                // empty log texts.
                visitanteDAO.GravarOuAtualizar(visitante, "", false, "","");

                // View.Convidado is cleared only after both writes succeed. If either throws, it
                // stays set.
                View.Convidado = null;
                RetornaListaConvidadoPorClienteCodigoReserva(pCodigoCliente, pCodigoReserva);
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Atualizar Convidado", e, "AtualizarConvidado");
                // The bare throw keeps the original exception and stack trace for the caller after
                // logging.
                throw;
            }
        }
    }
}
