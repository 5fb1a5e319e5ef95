/*
 * Returns access history for one unit and time window: pedestrian and vehicle passages from
 * PRO_Passagem, and PRT_Visitante rows tied to closed events whose category is in
 * categoriaPrestador or categoriaFuncionario. Each endpoint checks its token against
 * TokenRelatorios, calls CarregaClienteApartamento, parses both dates with Convert.ToDateTime and
 * runs one query inside a DataAccess context that is disposed after the array is built. The
 * passage endpoints take their arguments from HTTP headers and the visitor endpoints from route
 * segments.
 */
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;

namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// Controller mobile.
    /// </summary>
    public partial class MobileController : ControllerBase
    {
        /// <summary>
        /// Método <c>RetornaAcessosPedestres</c>
        /// </summary>
        [HttpGet]
        public Rennerio.Classes.PRO_PassagemDTO[] RetornaAcessosPedestres([FromHeader] string pToken, [FromHeader] string pChaveUsuario,
        [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            try
            {
                // The token must match TokenRelatorios exactly. Otherwise nothing is queried and
                // the method returns null.
                if (TokenRelatorios == pToken)
                {
                    // This runs before the query, whose filter reads CodigoCliente and
                    // NumeroApartamento, so keep it first.
                    CarregaClienteApartamento(pChaveUsuario);
                    // Convert.ToDateTime uses the server's current culture. A missing header gives
                    // DateTime.MinValue, and a malformed one throws FormatException, which the
                    // catch rethrows.
                    DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                    DateTime fim = Convert.ToDateTime(pDataHoraFinal);

                    // Both bounds are inclusive, so with 08:00 and 18:00 a passage at exactly
                    // 18:00 is returned. A passage counts as pedestrian when Tipo contains neither
                    // "CONTROLE" nor "TX".
                    using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                        return c.PRO_Passagem.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento &&
                        w.DataHora >= inicio && w.DataHora <= fim && !w.Tipo.Contains("CONTROLE") && !w.Tipo.Contains("TX")).ToArray();
                }

                // With the default ASP.NET Core output formatters, a null result is sent as 204 No
                // Content.
                return null;
            }
            catch(Exception ex)
            {
              throw ex;
            }
        }

        /// <summary>
        /// Método <c>RetornaAcessosVeiculos</c>
        /// </summary>
        [HttpGet]
        public Rennerio.Classes.PRO_PassagemDTO[] RetornaAcessosVeiculos([FromHeader] string pToken, [FromHeader] string pChaveUsuario,
        [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            try
            {
                if (TokenRelatorios == pToken)
                {
                    CarregaClienteApartamento(pChaveUsuario);
                    DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                    DateTime fim = Convert.ToDateTime(pDataHoraFinal);

                    // This is the same filter with the Tipo test inverted, so the two endpoints
                    // split a window's passages between them. A Tipo such as "TX-01" lands here.
                    using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                        return c.PRO_Passagem.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento &&
                        w.DataHora >= inicio && w.DataHora <= fim && (w.Tipo.Contains("CONTROLE") || w.Tipo.Contains("TX"))).ToArray();
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Método <c>RetornaPrestadores</c>
        /// </summary>
        [Route("{pToken}/{pChaveUsuario}/{pDataHoraInicial}/{pDataHoraFinal}/")]
        [HttpGet]
        public Rennerio.Classes.PRT_VisitanteDTO[] RetornaPrestadores(string pToken, string pChaveUsuario, string pDataHoraInicial, string pDataHoraFinal)
        {
            try
            {
                if (TokenRelatorios == pToken)
                {
                    CarregaClienteApartamento(pChaveUsuario);
                    DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                    DateTime fim = Convert.ToDateTime(pDataHoraFinal);

                    // Bounds are exclusive here, unlike the passage endpoints. The inner query
                    // collects CodigoEventoAberto of the client's closed events in
                    // categoriaPrestador that arrived inside the window. A visitor row is kept
                    // when its CodigoReferencia is in that set and its Local equals
                    // NumeroApartamento. The client filter reaches visitors only through that
                    // subquery.
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                        return db.PRT_Visitante.Where(w => w.DataHora > inicio && w.DataHora < fim && w.Local == NumeroApartamento &&
                        db.PRT_EventoFechado.Where(s => s.CodigoCliente == CodigoCliente && categoriaPrestador.Contains(s.CategoriaEvento) && s.DataHoraChegada > inicio &&
                        s.DataHoraChegada < fim).Select(a => a.CodigoEventoAberto).Contains(w.CodigoReferencia)).ToArray();
                }
                return null;
            }
            catch(Exception ex)
            {
               throw ex;
            }
        }

        /// <summary>
        /// Método <c>RetornaFuncionarios</c>
        /// </summary>
        [Route("{pToken}/{pChaveUsuario}/{pDataHoraInicial}/{pDataHoraFinal}/")]
        [HttpGet]
        public Rennerio.Classes.PRT_VisitanteDTO[] RetornaFuncionarios(string pToken, string pChaveUsuario, string pDataHoraInicial, string pDataHoraFinal)
        {
            try
            {
                if (TokenRelatorios == pToken)
                {
                    CarregaClienteApartamento(pChaveUsuario);
                    DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                    DateTime fim = Convert.ToDateTime(pDataHoraFinal);

                    // This matches RetornaPrestadores except that categories come from
                    // categoriaFuncionario. Both use the same route template.
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                        return db.PRT_Visitante.Where(w => w.DataHora > inicio && w.DataHora < fim && w.Local == NumeroApartamento &&
                        db.PRT_EventoFechado.Where(s => s.CodigoCliente == CodigoCliente && categoriaFuncionario.Contains(s.CategoriaEvento) && s.DataHoraChegada > inicio &&
                        s.DataHoraChegada < fim).Select(a => a.CodigoEventoAberto).Contains(w.CodigoReferencia)).ToArray();
                }

                return null;
            }
            catch (Exception ex)
            {
              throw ex;
            }
        }
    }
}
