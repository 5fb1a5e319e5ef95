/*
 * Builds dashboard reports from the database: the orders of one day or of one client, the user
 * list, and the closed events of one day. Each action compares pToken with TokenDashboard and
 * opens its own DataAccess context in a using block, so no state is shared between calls. The
 * order reports load the orders, then their clients, then every order item. They join these in
 * memory, counting items by product code and turning the shipping letter into a label. The event
 * reports copy the day's closed events into RelatorioEventos, keeping one row per event code or
 * per client code, and every result is sorted before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.API.DataAccess;
using Microsoft.AspNetCore.Cors;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using Rennerio.API.Classes.Auxiliares;
using Rennerio.API.Classes.Auxiliares.Dashboard;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class DashboardController : ControllerBase
    {
        /// <summary>
        /// Returns one RelatorioPedidos per order bought on the day in pData, with item counts and
        /// the client's RazaoSocial. It returns null when the token differs.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pData}/")]
        public RelatorioPedidos[] RetornaPedidosRelatorio(string pToken, string pData) 
        {
            try
            {
                // The date is parsed before the token check, so an unparsable pData throws even
                // when the token is wrong. Parsing follows the server's current culture.
                DateTime dataInicio1 = Convert.ToDateTime(pData);

                // The window runs from 00:00:00 to 23:59:59 of that day. Because the query uses
                // strict > and <, a purchase stamped exactly at midnight is left out, and so is
                // one made after 23:59:59.000.
                DateTime dataInicio = new DateTime(dataInicio1.Year, dataInicio1.Month, dataInicio1.Day, 0, 0, 0);
                DateTime dataFinal = new DateTime(dataInicio1.Year, dataInicio1.Month, dataInicio1.Day, 23, 59, 59);

                if (pToken == TokenDashboard)
                {
                    using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                    {
                        // The query runs in the database, and only that day's orders come back.
                        List<PTL_PedidoDTO> listaPedidos = da.PTL_Pedido.Where(w => w.DataDaCompra > dataInicio && w.DataDaCompra < dataFinal).ToList();
                        // Only clients that own at least one loaded order are fetched. When there
                        // are no orders, this list is empty and the loop below does nothing.
                        List<PRT_ClienteDTO> listaClientes = da.PRT_Cliente.Where(w => listaPedidos.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();
                        // The whole item table is loaded once and then filtered in memory for each
                        // order. The counts below depend on this full list.
                        List<PTL_ItemPedidoDTO> listaItemPedidos = da.PTL_ItemPedido.ToList();

                        List<RelatorioPedidos> lista = new List<RelatorioPedidos>();

                        foreach (PTL_PedidoDTO item in listaPedidos)
                        {
                            // The client is matched by the order's own CodigoCliente, and the
                            // result is null when that client row no longer exists.
                            PRT_ClienteDTO cliente = listaClientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();
                            // Items are counted by product code: 1 counts as Tag, 2 or 3 as
                            // Controle, 4 as Adesivo, and any other code is not counted. For
                            // example, items with products 1, 1, 3, 5 give tag 2, controle 1 and
                            // adesivo 0.
                            int tag = listaItemPedidos.Where(w => w.CodigoPedido == item.Codigo && w.CodigoProduto == 1).ToList().Count();
                            int controle = listaItemPedidos.Where(w => w.CodigoPedido == item.Codigo && (w.CodigoProduto == 2 || w.CodigoProduto == 3)).ToList().Count();
                            int adesivo = listaItemPedidos.Where(w => w.CodigoPedido == item.Codigo && w.CodigoProduto == 4).ToList().Count();

                            // The first item found for the order supplies CodigoItem, and an order
                            // with no items gets 0 at the assignment below.
                            PTL_ItemPedidoDTO itemPedido = listaItemPedidos.Where(w => w.CodigoPedido == item.Codigo).FirstOrDefault();

                            // An order whose client was not found is dropped from the report.
                            if (cliente != null)
                            {
                                // The list is deduplicated by order code, so a repeated order code
                                // keeps only the first row built.
                                RelatorioPedidos relatorioPedido = lista.Where(w => w.CodigoPedido == item.Codigo).FirstOrDefault();

                                if (relatorioPedido == null)
                                {
                                    relatorioPedido = new RelatorioPedidos();
                                    relatorioPedido.CodigoPedido = item.Codigo;
                                    relatorioPedido.CodigoCliente = item.CodigoCliente;
                                    relatorioPedido.NumeroApartamento = item.NumeroApartamento;
                                    relatorioPedido.StatusDoPedido = item.StatusDoPedido;
                                    relatorioPedido.RazaoSocial = cliente.RazaoSocial;
                                    relatorioPedido.FormaDeEnvio = item.FormaDeEnvio;
                                    // The letters R, C and L are replaced by readable labels. Any
                                    // other value, null included, is passed through unchanged.
                                    switch (relatorioPedido.FormaDeEnvio)
                                    {
                                        case "R":
                                            relatorioPedido.FormaDeEnvio = "Retirada na Orvalis";
                                            break;
                                        case "C":
                                            relatorioPedido.FormaDeEnvio = "Correios";
                                            break;
                                        case "L":
                                            relatorioPedido.FormaDeEnvio = "Log";
                                            break;
                                        default:
                                            break;
                                    }
                                    relatorioPedido.Controle = controle;
                                    relatorioPedido.Adesivo = adesivo;
                                    relatorioPedido.Tag = tag;
                                    relatorioPedido.CodigoItem = itemPedido == null ? 0 : itemPedido.Codigo;

                                    lista.Add(relatorioPedido);
                                }
                            }
                        }

                        // The rows are sorted by NumeroApartamento as text, so "10" comes before
                        // "9".
                        return lista.OrderBy(o => o.NumeroApartamento).ToArray();
                    }
                }
            }
            catch (Exception e)
            {
                // Every failure, a bad date included, reaches the caller as an exception.
                throw e;
            }
            // This line is reached only when the token does not match.
            return null;
        }

        /// <summary>
        /// Returns one RelatorioPedidos per order of the client given in pCodigo, built the same
        /// way as the daily report but with no date filter.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public RelatorioPedidos[] RetornaPedidosCliente(string pToken, string pCodigo)
        {
            try
            {
                // A non-numeric pCodigo throws here, before the token is checked, and the
                // exception propagates.
                int codigoCliente = Convert.ToInt32(pCodigo);

                if (pToken == TokenDashboard)
                {
                    using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                    {
                        // All orders of the client are loaded, whatever their purchase date.
                        List<PTL_PedidoDTO> listaPedidos = da.PTL_Pedido.Where(w => w.CodigoCliente == codigoCliente).ToList();
                        // This list holds at most the one requested client, since every loaded
                        // order carries the same client code.
                        List<PRT_ClienteDTO> listaClientes = da.PRT_Cliente.Where(w => listaPedidos.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();
                        List<PTL_ItemPedidoDTO> listaItemPedidos = da.PTL_ItemPedido.ToList();

                        List<RelatorioPedidos> lista = new List<RelatorioPedidos>();

                        foreach (PTL_PedidoDTO item in listaPedidos)
                        {
                            // The lookup uses the requested code rather than item.CodigoCliente,
                            // so the result is the same on every pass. Either every order is
                            // reported or, when the client row is missing, none is.
                            PRT_ClienteDTO cliente = listaClientes.Where(w => w.Codigo == codigoCliente).FirstOrDefault();
                            int tag = listaItemPedidos.Where(w => w.CodigoPedido == item.Codigo && w.CodigoProduto == 1).ToList().Count();
                            int controle = listaItemPedidos.Where(w => w.CodigoPedido == item.Codigo && (w.CodigoProduto == 2 || w.CodigoProduto == 3)).ToList().Count();
                            int adesivo = listaItemPedidos.Where(w => w.CodigoPedido == item.Codigo && w.CodigoProduto == 4).ToList().Count();

                            PTL_ItemPedidoDTO itemPedido = listaItemPedidos.Where(w => w.CodigoPedido == item.Codigo).FirstOrDefault();

                            if (cliente != null)
                            {
                                // As in the daily report, a repeated order code keeps only its
                                // first row.
                                RelatorioPedidos relatorioPedido = lista.Where(w => w.CodigoPedido == item.Codigo).FirstOrDefault();

                                if (relatorioPedido == null)
                                {
                                    relatorioPedido = new RelatorioPedidos();
                                    relatorioPedido.CodigoPedido = item.Codigo;
                                    relatorioPedido.CodigoCliente = item.CodigoCliente;
                                    relatorioPedido.NumeroApartamento = item.NumeroApartamento;
                                    relatorioPedido.StatusDoPedido = item.StatusDoPedido;
                                    relatorioPedido.RazaoSocial = cliente.RazaoSocial;
                                    relatorioPedido.FormaDeEnvio = item.FormaDeEnvio;
                                    switch (relatorioPedido.FormaDeEnvio)
                                    {
                                        case "R":
                                            relatorioPedido.FormaDeEnvio = "Retirada na Orvalis";
                                            break;
                                        case "C":
                                            relatorioPedido.FormaDeEnvio = "Correios";
                                            break;
                                        case "L":
                                            relatorioPedido.FormaDeEnvio = "Log";
                                            break;
                                        default:
                                            break;
                                    }
                                    relatorioPedido.Controle = controle;
                                    relatorioPedido.Adesivo = adesivo;
                                    relatorioPedido.Tag = tag;
                                    relatorioPedido.CodigoItem = itemPedido == null ? 0 : itemPedido.Codigo;

                                    lista.Add(relatorioPedido);
                                }
                            }
                        }

                        // The rows are sorted by apartment number as text, so "10" comes before
                        // "9".
                        return lista.OrderBy(o => o.NumeroApartamento).ToArray();

                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return null;
        }

        /// <summary>
        /// Returns every user with 200 OK, 400 with the exception message on failure, or a bare 400
        /// when the token differs.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        [Produces(typeof(ADM_UsuarioDTO[]))]
        public ActionResult RetornaUsuarios(string pToken)
        {
            if (pToken == TokenDashboard)
            {
                try
                {
                    using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                    {
                        // The whole user table is loaded without a filter.
                        List<ADM_UsuarioDTO> lista = da.ADM_Usuario.ToList();
                        foreach (var usuario in lista)
                        {
                            // The password fields are cleared on the loaded objects so they are
                            // not serialized in the response. No SaveChanges is called, so the
                            // database rows are not changed.
                            usuario.Senha = null;
                            usuario.SenhaHash = default;
                        }
                        return Ok(lista);
                    }
                }
                catch (Exception e)
                {
                    // The exception message becomes the body of the 400 response.
                    return BadRequest(e.Message);
                }
            }
            return BadRequest();
        }

        /// <summary>
        /// Returns the closed events generated on the day in pData, with one row per event code,
        /// sorted by Codigo.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pData}/")]
        public RelatorioEventos[] RetornaRelatorioEventos(string pToken, string pData)
        {
            try
            {
                // The date is parsed before the token check, so an invalid pData throws whatever
                // the token is.
                DateTime dataInicio1 = Convert.ToDateTime(pData);

                DateTime dataInicio = new DateTime(dataInicio1.Year, dataInicio1.Month, dataInicio1.Day, 0, 0, 0);
                DateTime dataFinal = new DateTime(dataInicio1.Year, dataInicio1.Month, dataInicio1.Day, 23, 59, 59);

                if (pToken == TokenDashboard)
                {
                    using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                    {
                        // The open-event table is read only to test whether it has any rows.
                        List<PRT_EventoDTO> listaEventoAberto = da.PRT_Evento.ToList();
                        // The same strict midnight-to-23:59:59 window as the order report is
                        // applied to DataHoraGerouEvento.
                        List<PRT_EventoFechadoDTO> listaEventos = da.PRT_EventoFechado.Where(w => w.DataHoraGerouEvento > dataInicio && w.DataHoraGerouEvento < dataFinal).ToList();


                        List<RelatorioEventos> lista = new List<RelatorioEventos>();

                        // When the open-event table is empty, nothing is returned from this block
                        // and the method ends in null, even if closed events exist for the day.
                        if (listaEventoAberto != null && listaEventoAberto.Count > 0)
                        {
                            if (listaEventos == null)
                            {
                                listaEventos = new List<PRT_EventoFechadoDTO>();
                            }

                            foreach (PRT_EventoFechadoDTO item in listaEventos)
                            {

                                // Deduplication is by event code, so each closed event appears at
                                // most once.
                                RelatorioEventos semEvento = lista.Where(w => w.Codigo == item.Codigo).FirstOrDefault();

                                if (semEvento == null)
                                {
                                    semEvento = new RelatorioEventos();
                                    semEvento.Codigo = item == null ? 1 : item.Codigo;
                                    semEvento.NumeroApartamento = item == null ? "" : item.NumeroApartamento;
                                    // The fields are copied one by one from the closed event into
                                    // the report row. Any new field on RelatorioEventos needs its
                                    // own line here.
                                    semEvento.CodigoCliente = item.CodigoCliente;
                                    semEvento.CodigoPlaca = item.CodigoPlaca;
                                    semEvento.ContactID = item.ContactID;
                                    semEvento.DataHoraFechamento = item.DataHoraFechamento;
                                    semEvento.DataHoraGerouEvento = item.DataHoraGerouEvento;
                                    semEvento.BateriaDispositivo = item.BateriaDispositivo;
                                    semEvento.CodigoSetor = item.CodigoSetor;
                                    semEvento.DataHoraAtendimento = item.DataHoraAtendimento;
                                    semEvento.DataHoraChegada = item.DataHoraChegada;
                                    semEvento.ResponsavelDispositivo = item.ResponsavelDispositivo;
                                    semEvento.InfoLOG = item.InfoLOG;
                                    semEvento.NomeUsuario = item.NomeUsuario;
                                    semEvento.NumeroLeitora = item.NumeroLeitora;
                                    semEvento.NumeroTelefone = item.NumeroTelefone;
                                    semEvento.Observacoes = item.Observacoes;
                                    semEvento.SerialDispositivo = item.SerialDispositivo;
                                    semEvento.StatusEvento = item.StatusEvento;
                                    semEvento.StatusLigacao = item.StatusLigacao;
                                    semEvento.TipoDispositivo = item.TipoDispositivo;
                                    semEvento.CodigoEventoAberto = item.CodigoEventoAberto;

                                    lista.Add(semEvento);
                                }
                            }
                            

                            // Events are sorted by ascending Codigo.
                            return lista.OrderBy(o => o.Codigo).ToArray();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return null;
        }

        /// <summary>
        /// Loads the same day's closed events as RetornaRelatorioEventos, but keeps only one row
        /// per client.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pData}/")]
        public RelatorioEventos[] RetornaEventosPorData(string pToken, string pData)
        {
            try
            {
                DateTime dataInicio1 = Convert.ToDateTime(pData);

                DateTime dataInicio = new DateTime(dataInicio1.Year, dataInicio1.Month, dataInicio1.Day, 0, 0, 0);
                DateTime dataFinal = new DateTime(dataInicio1.Year, dataInicio1.Month, dataInicio1.Day, 23, 59, 59);

                if (pToken == TokenDashboard)
                {
                    using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                    {
                        List<PRT_EventoDTO> listaEventoAberto = da.PRT_Evento.ToList();
                        // Same strict day window on DataHoraGerouEvento as the other date-based
                        // reports.
                        List<PRT_EventoFechadoDTO> listaEventos = da.PRT_EventoFechado.Where(w => w.DataHoraGerouEvento > dataInicio && w.DataHoraGerouEvento < dataFinal).ToList();


                        List<RelatorioEventos> lista = new List<RelatorioEventos>();

                        // If there are no open events at all, the method falls through to null.
                        if (listaEventoAberto != null && listaEventoAberto.Count > 0)
                        {
                            if (listaEventos == null)
                            {
                                listaEventos = new List<PRT_EventoFechadoDTO>();
                            }

                            foreach (PRT_EventoFechadoDTO item in listaEventos)
                            {

                                // Deduplication is by CodigoCliente. Each client keeps only the
                                // first closed event in the query's result order, and later events
                                // of that client are dropped.
                                RelatorioEventos sem = lista.Where(w => w.CodigoCliente == item.CodigoCliente).FirstOrDefault();

                                if (sem == null)
                                {
                                    sem = new RelatorioEventos();
                                    // The boolean Bloqueado is sent as the text "S" when true and
                                    // "N" when false.
                                    sem.Bloqueado = item.Bloqueado ? "S" : "N";
                                    sem.Codigo = item == null ? 1 : item.Codigo;
                                    sem.NumeroApartamento = item == null ? "" : item.NumeroApartamento;
                                    sem.CodigoCliente = item.CodigoCliente;
                                    sem.CodigoPlaca = item.CodigoPlaca;
                                    sem.ContactID = item.ContactID;
                                    sem.DataHoraFechamento = item.DataHoraFechamento;
                                    sem.DataHoraGerouEvento = item.DataHoraGerouEvento;
                                    sem.BateriaDispositivo = item.BateriaDispositivo;
                                    sem.CodigoSetor = item.CodigoSetor;
                                    sem.DataHoraAtendimento = item.DataHoraAtendimento;
                                    sem.DataHoraChegada = item.DataHoraChegada;
                                    sem.ResponsavelDispositivo = item.ResponsavelDispositivo;
                                    sem.InfoLOG = item.InfoLOG;
                                    sem.NomeUsuario = item.NomeUsuario;
                                    sem.NumeroLeitora = item.NumeroLeitora;
                                    sem.NumeroTelefone = item.NumeroTelefone;
                                    sem.Observacoes = item.Observacoes;
                                    sem.SerialDispositivo = item.SerialDispositivo;
                                    sem.StatusEvento = item.StatusEvento;
                                    sem.StatusLigacao = item.StatusLigacao;
                                    sem.TipoDispositivo = item.TipoDispositivo;
                                    sem.CodigoEventoAberto = item.CodigoEventoAberto;

                                    lista.Add(sem);
                                }
                            }


                            // The surviving rows, one per client, are sorted by event Codigo.
                            return lista.OrderBy(o => o.Codigo).ToArray();
                        }

                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return null;
        }

    }
}
