/*
 * Reads per-client reference data for service areas: service zones, triggers, DVRs and phone
 * numbers. Each method brackets one filtered QueryOver query between ObterSessao and FecharSessao,
 * and it also calls FecharSessao in its catch block. On failure, most methods rethrow the
 * exception. RetornarListaTelefonePorCliente and RetornarListaAcionadoresPorCliente instead write
 * the message to debug output and return null, so their callers must handle null as well as an
 * empty list.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_ZonaAtendimentoDAO : DominioDataAccess<PRT_ZonaAtendimentoDTO>
    {

        public List<PRT_ZonaAtendimentoDTO> RetornaListaZonasDeAtendimentoPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                var listaRetorno = sessao.QueryOver<PRT_ZonaAtendimentoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();
                FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
        public List<PRT_AcionadorDTO> RetornaListaAcionadoresPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var listaRetorno = sessao.QueryOver<PRT_AcionadorDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();
                FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
        /// <summary>
        /// Returns every DVR row for the client, or an empty list when there are none.
        /// </summary>
        public List<PRT_DVRDTO> RetornaListaDVRPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var listaRetorno = sessao.QueryOver<PRT_DVRDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();
                FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
        public List<PRT_TelefonesDTO> RetornarListaTelefonePorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var listaRetorno = sessao.QueryOver<PRT_TelefonesDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();
                FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return null;
        }
        /// <summary>
        /// This runs the same query as RetornaListaAcionadoresPorCliente. The only difference is on
        /// failure, where this method returns null instead of rethrowing.
        /// </summary>
        public List<PRT_AcionadorDTO> RetornarListaAcionadoresPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var listaRetorno = sessao.QueryOver<PRT_AcionadorDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();
                FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return null;
        }
        /// <summary>
        /// Looks up the zone whose RamalReferencia exactly equals pRamal for the client. It returns
        /// the first row found, or null when there is none.
        /// </summary>
        public PRT_ZonaAtendimentoDTO RetornaZonaAtendimentoPorRamal(string pRamal, int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                var listaRetorno = sessao.QueryOver<PRT_ZonaAtendimentoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.CodigoCliente == pCodigoCliente)
                    .And(a => a.RamalReferencia == pRamal)
                    .List().FirstOrDefault();
                FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
    }
}
