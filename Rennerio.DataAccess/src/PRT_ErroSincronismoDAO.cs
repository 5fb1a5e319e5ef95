/*
 * Lists sync-error rows for a client, optionally narrowed to one apartment, and keeps only those
 * whose DataConvite is on or after midnight today by the local clock. Each query opens the base
 * session, runs QueryOver, closes the session and returns the list. On failure the session is
 * closed and the exception is rethrown to the caller, so these methods never return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    public class PRT_ErroSincronismoDAO : DominioDataAccess<PRT_ErroSincronismoDTO>
    {
        public List<PRT_ErroSincronismoDTO> RetornaListaAtivosPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                var sessao = ObterSessao;
                var hoje = DateTime.Now;
                // Truncating Now to midnight keeps the whole current day: at 15:40, referencia is
                // 00:00 today, so a row at 09:00 today qualifies and one at 23:59 yesterday does
                // not.
                var referencia = new DateTime(hoje.Year, hoje.Month, hoje.Day, 0, 0, 0);
                var retorno = sessao.QueryOver<PRT_ErroSincronismoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.NumeroApartamento == pNumeroApartamento)
                    .And(a => a.DataConvite >= referencia)
                    .List().ToList();
                // Skipped when the query throws; the catch block closes the session in that case.
                FecharSessao();
                return retorno;
            }
            catch (Exception e)
            {
                FecharSessao();
                throw e;
            }
        }

        public List<PRT_ErroSincronismoDTO> RetornaListaAtivosPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var hoje = DateTime.Now;
                var referencia = new DateTime(hoje.Year, hoje.Month, hoje.Day, 0, 0, 0);
                var retorno = sessao.QueryOver<PRT_ErroSincronismoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.DataConvite >= referencia)
                    .List().ToList();
                FecharSessao();
                return retorno;
            }
            catch (Exception e)
            {
                FecharSessao();
                throw e;
            }
        }
    }
}
