/*
 * Builds the dashboard's order, user and event reports. Every endpoint first compares the route
 * token with TokenRecados and opens a fresh DataAccess context for that request alone. The order
 * reports pull the matching orders, their clients and the whole item table into memory, then build
 * one RelatorioPedidos per order with counts per product code and a readable shipping method. The
 * event reports keep closed events generated within one calendar day and copy them field by field
 * into RelatorioEventos rows. A token mismatch gives null, or a bare BadRequest for the users
 * endpoint.
 */
using Rennerio.Classes;
using Rennerio.Web.API.Classes.Auxiliares.Dashboard;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Web.API.Controllers
{
    public partial class DashboardController : ControllerBase
    {

        /// <summary>
        /// Retorna os Pedidos da DATA Informada
        /// </summary>
        /// <param name="pToken"></param>
        /// <param name="pData"></param>
        /// <returns></returns>
        [Route("{pToken}/{pData}/")]
        [HttpGet]
        public RelatorioPedidos[] RetornaPedidosRelatorio(string pToken, string pData)
        {
            try
            {
                // Convert.ToDateTime uses the server's current culture, so the accepted day/month
                // order depends on it; text that cannot be parsed throws FormatException, which
                // the catch below rethrows.
                DateTime dataInformada = Convert.ToDateTime(pData);
                // The day is bounded by 00:00:00 and 23:59:59, and the query uses strict
                // comparisons, so an order stamped exactly at midnight or in the last second of
                // the day is left out.
                DateTime dataInicio = new DateTime(dataInformada.Year, dataInformada.Month, dataInformada.Day, 0, 0, 0);
                DateTime dataFinal = new DateTime(dataInformada.Year, dataInformada.Month, dataInformada.Day, 23, 59, 59);
                // When the token does not match, nothing is queried and execution falls through to
                // the final return null.
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // Orders are materialised first because the client and item lookups below
                        // filter against this in-memory list.
                        List<PTL_PedidoDTO> listaPedidos = db.PTL_Pedido.Where(w => w.DataDaCompra > dataInicio && w.DataDaCompra < dataFinal).ToList();
                        // Only clients that own at least one of the day's orders are loaded;
                        // Distinct keeps the Contains list short when one client has many orders.
                        List<PRT_ClienteDTO> listaCli = db.PRT_Cliente.Where(w => listaPedidos.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();
                        // The entire item table is loaded, not just the items of the day's orders,
                        // and every lookup inside the loop scans it again.
                        List<PTL_ItemPedidoDTO> listaItemPedido = db.PTL_ItemPedido.ToList();
                        List<RelatorioPedidos> listaRelatorio = new List<RelatorioPedidos>();
                        foreach (var item in listaPedidos)
                        {
                            PRT_ClienteDTO cliente = listaCli.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();
                            // Items are counted per product code: code 1, codes 2 or 3 together,
                            // and code 4. For an order whose items have codes 1, 2, 3, 3 and 4,
                            // the counts are 1, 3 and 1.
                            int controle = listaItemPedido.Where(w => w.CodigoPedido == item.Codigo && w.CodigoProduto == 1).ToList().Count;
                            int tag = listaItemPedido.Where(w => w.CodigoPedido == item.Codigo && (w.CodigoProduto == 2 || w.CodigoProduto == 3)).ToList().Count;
                            int adesivo = listaItemPedido.Where(w => w.CodigoPedido == item.Codigo && w.CodigoProduto == 4).ToList().Count;
                            // The first item found for the order provides CodigoItem below; an
                            // order without items gets 0 there.
                            PTL_ItemPedidoDTO? itemPedido = listaItemPedido.Where(w => w.CodigoPedido == item.Codigo).FirstOrDefault();
                            // Orders whose client code has no matching client row are silently
                            // dropped from the report.
                            if (cliente != null)
                            {
                                // Deduplicates by order code, so if the same order appears twice
                                // only its first occurrence is kept.
                                RelatorioPedidos? aux = listaRelatorio.Where(w => w.CodigoPedido == item.Codigo).FirstOrDefault();

                                if (aux == null)
                                {
                                    aux = new RelatorioPedidos();
                                    aux.CodigoPedido = item.Codigo;
                                    aux.CodigoCliente = item.CodigoCliente;
                                    aux.NumeroApartamento = item.NumeroApartamento;
                                    aux.StatusDoPedido = item.StatusDoPedido;
                                    aux.RazaoSocial = cliente.RazaoSocial;
                                    aux.FormaDeEnvio = item.FormaDeEnvio;
                                    // Known one-letter codes become readable labels; any other
                                    // value, including null, is passed through unchanged.
                                    switch (aux.FormaDeEnvio)
                                    {
                                        case "R":
                                            aux.FormaDeEnvio = "Retirada na Loja Exemplo";
                                            break;
                                        case "C":
                                            aux.FormaDeEnvio = "Correios";
                                            break;
                                        case "L":
                                            aux.FormaDeEnvio = "Log";
                                            break;
                                        default:
                                            break;
                                    }
                                    aux.Controle = tag;
                                    aux.Adesivo = adesivo;
                                    aux.Tag = controle;
                                    aux.CodigoItem = itemPedido != null ? itemPedido.Codigo : 0;
                                    listaRelatorio.Add(aux);
                                }
                            }
                        }

                        // Rows are sorted by apartment number only, so orders for the same
                        // apartment keep the order of the query results.
                        return listaRelatorio.OrderBy(o => o.NumeroApartamento).ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrowing with throw ex replaces the exception's original stack trace with one
                // that starts here.
                throw ex;
            }
            // Reached only when the token does not match.
            return null;
        }

        /// <summary>
        /// Retorna os Pedidos do Cliente Informado
        /// </summary>
        /// <param name="pToken"></param>
        /// <param name="pCodigo"></param>
        /// <returns></returns>
        [Route("{pToken}/{pCodigo}/")]
        [HttpGet]
        public RelatorioPedidos[] RetornaPedidosCliente(string pToken, string pCodigo)
        {
            try
            {
                // Convert.ToInt32 turns a null string into 0 and throws FormatException or
                // OverflowException on bad text; the exception is rethrown below.
                int codigoCliente = Convert.ToInt32(pCodigo);
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // All orders of the client are loaded, with no date filter.
                        List<PTL_PedidoDTO> listaPedidos = db.PTL_Pedido.Where(w => w.CodigoCliente == codigoCliente).ToList();
                        List<PRT_ClienteDTO> listaCli = db.PRT_Cliente.Where(w => listaPedidos.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();
                        List<PTL_ItemPedidoDTO> listaItemPedido = db.PTL_ItemPedido.ToList();

                        List<RelatorioPedidos> listaRelatorio = new List<RelatorioPedidos>();
                        foreach (var item in listaPedidos)
                        {
                            // The client is looked up by the parsed parameter instead of the
                            // order's own field; because every order was filtered by that same
                            // code, both give the same row.
                            PRT_ClienteDTO cliente = listaCli.Where(w => w.Codigo == codigoCliente).FirstOrDefault();
                            int controle = listaItemPedido.Where(w => w.CodigoPedido == item.Codigo && w.CodigoProduto == 1).ToList().Count;
                            int tag = listaItemPedido.Where(w => w.CodigoPedido == item.Codigo && (w.CodigoProduto == 2 || w.CodigoProduto == 3)).ToList().Count;
                            int adesivo = listaItemPedido.Where(w => w.CodigoPedido == item.Codigo && w.CodigoProduto == 4).ToList().Count;
                            PTL_ItemPedidoDTO? itemPedido = listaItemPedido.Where(w => w.CodigoPedido == item.Codigo).FirstOrDefault();
                            // If the client code has no client row, every order is skipped and an
                            // empty array is returned.
                            if (cliente != null)
                            {
                                RelatorioPedidos? aux = listaRelatorio.Where(w => w.CodigoPedido == item.Codigo).FirstOrDefault();

                                if (aux == null)
                                {
                                    aux = new RelatorioPedidos();
                                    aux.CodigoPedido = item.Codigo;
                                    aux.CodigoCliente = item.CodigoCliente;
                                    aux.NumeroApartamento = item.NumeroApartamento;
                                    aux.StatusDoPedido = item.StatusDoPedido;
                                    aux.RazaoSocial = cliente.RazaoSocial;
                                    aux.FormaDeEnvio = item.FormaDeEnvio;
                                    switch (aux.FormaDeEnvio)
                                    {
                                        case "R":
                                            aux.FormaDeEnvio = "Retirada na Loja Exemplo";
                                            break;
                                        case "C":
                                            aux.FormaDeEnvio = "Correios";
                                            break;
                                        case "L":
                                            aux.FormaDeEnvio = "Log";
                                            break;
                                        default:
                                            break;
                                    }
                                    aux.Controle = tag;
                                    aux.Adesivo = adesivo;
                                    aux.Tag = controle;
                                    aux.CodigoItem = itemPedido != null ? itemPedido.Codigo : 0;
                                    listaRelatorio.Add(aux);
                                }
                            }
                        }

                        // Sorted by apartment number, as in the daily report.
                        return listaRelatorio.OrderBy(o => o.NumeroApartamento).ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached only when the token does not match.
            return null;
        }

        /// <summary>
        /// Retorna os Usuários do Condomínio 
        /// </summary>
        /// <returns>Listagem de Usuários</returns>
        [Route("{pToken}/")]
        [HttpGet]
        [Produces(typeof(ADM_UsuarioDTO[]))]
        public ActionResult RetornaUsuarios(string pToken)
        {
            // A mismatched token skips the query and ends in a bare BadRequest.
            if (pToken == TokenRecados)
            {
                try
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // Every user row is returned, without any filter.
                        List<ADM_UsuarioDTO> itemsDB = db.ADM_Usuario.ToList();
                        foreach (var u in itemsDB)
                        {
                            // Both password fields are cleared on each object before serialisation
                            // so they are not sent to the caller; SaveChanges is never called, so
                            // the stored rows are not modified.
                            u.Senha = default;
                            u.SenhaHash = default;
                        }
                        return Ok(itemsDB);
                    }
                }
                catch (Exception ex)
                {
                    // Database errors go back as 400 with the exception message, not as a rethrow.
                    return BadRequest(ex.Message);
                }
            }
            return BadRequest();
        }

        /// <summary>
        /// Retorna os relatórios de eventos da data informada
        /// </summary>
        /// <param name="pToken"></param>
        /// <param name="pData"></param>
        /// <returns></returns>
        [Route("{pToken}/{pData}/")]
        [HttpGet]
        public RelatorioEventos[] RetornaRelatorioEventos(string pToken, string pData)
        {
            try
            {
                // Same culture-dependent parsing and exclusive one-day bounds as the daily order
                // report.
                DateTime dataInformada = Convert.ToDateTime(pData);
                DateTime dataInicio = new DateTime(dataInformada.Year, dataInformada.Month, dataInformada.Day, 0, 0, 0);
                DateTime dataFinal = new DateTime(dataInformada.Year, dataInformada.Month, dataInformada.Day, 23, 59, 59);
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // The full event table is loaded and is used only as a gate: when it is
                        // empty, nothing is built and the method returns null, not an empty array.
                        List<PRT_EventoDTO> listaEventos = db.PRT_Evento.ToList();
                        // Closed events are filtered by the time the event was generated, not by
                        // the time it was closed.
                        List<PRT_EventoFechadoDTO> listaEventoFechado = db.PRT_EventoFechado.Where(w => w.DataHoraGerouEvento > dataInicio && w.DataHoraGerouEvento < dataFinal).ToList();
                        List<RelatorioEventos> listaRelatorio = new List<RelatorioEventos>();
                        if (listaEventos != null && listaEventos.Count > 0)
                        {
                            if (listaEventoFechado == null)
                            {
                                listaEventoFechado = new List<PRT_EventoFechadoDTO>();
                            }
                            foreach (var item in listaEventoFechado)
                            {
                                // Rows are deduplicated by event code, so each closed event
                                // appears once.
                                RelatorioEventos? aux = listaRelatorio.Where(w => w.Codigo == item.Codigo).FirstOrDefault();

                                if (aux == null)
                                {
                                    aux = new RelatorioEventos();
                                    // The null checks on item fall back to code 1 and an empty
                                    // apartment number, but the later lines read item directly.
                                    aux.Codigo = item != null ? item.Codigo : 1;
                                    aux.NumeroApartamento = item != null ? item.NumeroApartamento : "";
                                    aux.CodigoCliente = item.CodigoCliente;
                                    aux.CodigoPlaca = item.CodigoPlaca;
                                    aux.ContactID = item.ContactID;
                                    aux.DataHoraFechamento = item.DataHoraFechamento;
                                    aux.DataHoraGerouEvento = item.DataHoraGerouEvento;
                                    aux.BateriaDispositivo = item.BateriaDispositivo;
                                    aux.CodigoSetor = item.CodigoSetor;
                                    aux.DataHoraAtendimento = item.DataHoraAtendimento;
                                    aux.DataHoraChegada = item.DataHoraChegada;
                                    aux.ResponsavelDispositivo = item.ResponsavelDispositivo;
                                    aux.InfoLOG = item.InfoLOG;
                                    aux.NomeUsuario = item.NomeUsuario;
                                    aux.NumeroLeitora = item.NumeroLeitora;
                                    aux.NumeroTelefone = item.NumeroTelefone;
                                    aux.Observacoes = item.Observacoes;
                                    aux.SerialDispositivo = item.SerialDispositivo;
                                    aux.StatusEvento = item.StatusEvento;
                                    aux.StatusLigacao = item.StatusLigacao;
                                    aux.TipoDispositivo = item.TipoDispositivo;
                                    aux.CodigoEventoAberto = item.CodigoEventoAberto;
                                    listaRelatorio.Add(aux);
                                }
                            }
                            // Sorted by event code.
                            return listaRelatorio.OrderBy(o => o.Codigo).ToArray();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached on a token mismatch or when the event table is empty.
            return null;
        }

        /// <summary>
        /// Retorna os eventos da data informada
        /// </summary>
        /// <param name="pToken"></param>
        /// <param name="pData"></param>
        /// <returns></returns>
        [Route("{pToken}/{pData}/")]
        [HttpGet]
        public RelatorioEventos[] RetornaEventosPorData(string pToken, string pData)
        {
            try
            {
                DateTime dataInformada = Convert.ToDateTime(pData);
                DateTime dataInicio = new DateTime(dataInformada.Year, dataInformada.Month, dataInformada.Day, 0, 0, 0);
                DateTime dataFinal = new DateTime(dataInformada.Year, dataInformada.Month, dataInformada.Day, 23, 59, 59);
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        List<PRT_EventoDTO> listaEventos = db.PRT_Evento.ToList();
                        // Same one-day window on the generation time as the events report above.
                        List<PRT_EventoFechadoDTO> listaEventoFechado = db.PRT_EventoFechado.Where(w => w.DataHoraGerouEvento > dataInicio && w.DataHoraGerouEvento < dataFinal).ToList();
                        List<RelatorioEventos> listaRelatorio = new List<RelatorioEventos>();
                        if (listaEventos != null && listaEventos.Count > 0)
                        {
                            if (listaEventoFechado == null)
                            {
                                listaEventoFechado = new List<PRT_EventoFechadoDTO>();
                            }
                            foreach (var item in listaEventoFechado)
                            {
                                // Unlike the events report, rows are deduplicated by client code,
                                // so only the first closed event of each client in the query
                                // results survives and all later ones are dropped.
                                RelatorioEventos? aux = listaRelatorio.Where(w => w.CodigoCliente == item.CodigoCliente).FirstOrDefault();

                                if (aux == null)
                                {
                                    aux = new RelatorioEventos();
                                    // The boolean flag is turned into "S" or "N" for display.
                                    aux.Bloqueado = item.Bloqueado ? "S" : "N";
                                    aux.Codigo = item != null ? item.Codigo : 1;
                                    aux.NumeroApartamento = item != null ? item.NumeroApartamento : "";
                                    aux.CodigoCliente = item.CodigoCliente;
                                    aux.CodigoPlaca = item.CodigoPlaca;
                                    aux.ContactID = item.ContactID;
                                    aux.DataHoraFechamento = item.DataHoraFechamento;
                                    aux.DataHoraGerouEvento = item.DataHoraGerouEvento;
                                    aux.BateriaDispositivo = item.BateriaDispositivo;
                                    aux.CodigoSetor = item.CodigoSetor;
                                    aux.DataHoraAtendimento = item.DataHoraAtendimento;
                                    aux.DataHoraChegada = item.DataHoraChegada;
                                    aux.ResponsavelDispositivo = item.ResponsavelDispositivo;
                                    aux.InfoLOG = item.InfoLOG;
                                    aux.NomeUsuario = item.NomeUsuario;
                                    aux.NumeroLeitora = item.NumeroLeitora;
                                    aux.NumeroTelefone = item.NumeroTelefone;
                                    aux.Observacoes = item.Observacoes;
                                    aux.SerialDispositivo = item.SerialDispositivo;
                                    aux.StatusEvento = item.StatusEvento;
                                    aux.StatusLigacao = item.StatusLigacao;
                                    aux.TipoDispositivo = item.TipoDispositivo;
                                    aux.CodigoEventoAberto = item.CodigoEventoAberto;
                                    listaRelatorio.Add(aux);
                                }
                            }
                            // Although grouped by client, the result is sorted by the code of the
                            // surviving event.
                            return listaRelatorio.OrderBy(o => o.Codigo).ToArray();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached on a token mismatch or when the event table is empty.
            return null;
        }
    }
}
