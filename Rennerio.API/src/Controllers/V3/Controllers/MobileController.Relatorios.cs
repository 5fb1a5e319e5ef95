/*
 * Three report endpoints return the visitor records of the caller's unit within a time window.
 * Each keeps only records tied to a closed event whose category is in one category set. Every
 * method checks pToken against TokenRelatorios, calls CarregaClienteApartamento, parses the two
 * time strings, then runs one query that reads CodigoCliente and NumeroApartamento. The query is
 * materialized before its DataAccess context is disposed. The three methods differ only in the
 * category collection used by the inner query.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.Mvc;
using RestSharp;
using Rennerio.Classes;
using Newtonsoft.Json;
using NHibernate;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileController : ControllerBase
    {
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pDataHoraInicial}/{pDataHoraFinal}/")]
        public PRT_VisitanteDTO[] RetornaPrestadores(string pToken, string pChaveUsuario, string pDataHoraInicial, string pDataHoraFinal)
        {
            try
            {
                // A wrong token skips all work, and the method returns null instead of raising an
                // error.
                if (TokenRelatorios == pToken)
                {
                    // This call runs before the query because the filters below read CodigoCliente
                    // and NumeroApartamento after it.
                    CarregaClienteApartamento(pChaveUsuario);

                    // Convert.ToDateTime parses with the current culture; text it cannot read
                    // throws FormatException, which reaches the caller through the catch.
                    var inicio = Convert.ToDateTime(pDataHoraInicial);
                    var fim = Convert.ToDateTime(pDataHoraFinal);

                    // Both bounds are exclusive, so a visitor at exactly inicio or fim is left
                    // out. A visitor row is kept only if its CodigoReferencia appears among the
                    // CodigoEventoAberto values of this client's closed events whose category is
                    // in categoriaPrestador and whose arrival also falls strictly inside the
                    // window. ToArray runs the whole query while the context is still open.
                    using (var db = new DataAccess.DataAccess())
                        return (from w in db.PRT_Visitante
                                where w.DataHora > inicio
                                && w.DataHora < fim
                                && w.Local == NumeroApartamento
                                && (from s in db.PRT_EventoFechado
                                    where s.CodigoCliente == CodigoCliente
                                     && categoriaPrestador.Contains(s.CategoriaEvento)
                                     && s.DataHoraChegada > inicio
                                     && s.DataHoraChegada < fim
                                    select s.CodigoEventoAberto).Contains(w.CodigoReferencia)
                                select w).ToArray();
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pDataHoraInicial}/{pDataHoraFinal}/")]
        public PRT_VisitanteDTO[] RetornaFuncionarios(string pToken, string pChaveUsuario, string pDataHoraInicial, string pDataHoraFinal)
        {
            try
            {

                if (TokenRelatorios == pToken)
                {
                    CarregaClienteApartamento(pChaveUsuario);

                    var inicio = Convert.ToDateTime(pDataHoraInicial);
                    var fim = Convert.ToDateTime(pDataHoraFinal);

                    // Same filter as RetornaPrestadores, except that categoriaFuncionario chooses
                    // the closed events whose CodigoEventoAberto values a visitor row must match.
                    using (var db = new DataAccess.DataAccess())
                        return (from w in db.PRT_Visitante
                                where w.DataHora > inicio
                                && w.DataHora < fim
                                && w.Local == NumeroApartamento
                                && (from s in db.PRT_EventoFechado
                                    where s.CodigoCliente == CodigoCliente
                                     && categoriaFuncionario.Contains(s.CategoriaEvento)
                                     && s.DataHoraChegada > inicio
                                     && s.DataHoraChegada < fim
                                    select s.CodigoEventoAberto).Contains(w.CodigoReferencia)
                                select w).ToArray();
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pDataHoraInicial}/{pDataHoraFinal}/")]
        public PRT_VisitanteDTO[] RetornaVisitantes(string pToken, string pChaveUsuario, string pDataHoraInicial, string pDataHoraFinal)
        {
            try
            {
                if (TokenRelatorios == pToken)
                {
                    CarregaClienteApartamento(pChaveUsuario);

                    var inicio = Convert.ToDateTime(pDataHoraInicial);
                    var fim = Convert.ToDateTime(pDataHoraFinal);

                    // Same filter again, with categoriaVisitante as the category set.
                    using (var db = new DataAccess.DataAccess())
                        return (from w in db.PRT_Visitante
                                where w.DataHora > inicio
                                && w.DataHora < fim
                                && w.Local == NumeroApartamento
                                && (from s in db.PRT_EventoFechado
                                    where s.CodigoCliente == CodigoCliente
                                     && categoriaVisitante.Contains(s.CategoriaEvento)
                                     && s.DataHoraChegada > inicio
                                     && s.DataHoraChegada < fim
                                    select s.CodigoEventoAberto).Contains(w.CodigoReferencia)
                                select w).ToArray();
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
