/*
 * Reads PRT_Int_UsuarioDTO user records, always filtered by client code, through NHibernate
 * QueryOver on the session from ObterSessao. Each method builds one query, runs it, then calls
 * FecharSessao before returning, so no results or state are kept in the class between calls.
 * Lookups narrow the client filter by apartment number, Numero or Nome. List methods return every
 * match, while single-user methods return null when nothing matches.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_Int_UsuarioDAO : DominioDataAccess<PRT_Int_UsuarioDTO>
    {
        /// <summary>
        /// Counts the client's users with a database row-count query instead of loading them; a
        /// client with no users yields 0.
        /// </summary>
        public int QuantidadePorCliente(int pCodigoCliente)
        {
            try
            {
                int retorno;
                var sessao = ObterSessao;
                retorno = ObterSessao.QueryOver<PRT_Int_UsuarioDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .RowCount();
                FecharSessao();
                return retorno;
            }
            catch (Exception erro)
            {
                throw erro;
            }

        }

        /// <summary>
        /// The apartment match is exact string equality, so a number stored in another format is
        /// not found. The method returns an empty list, not null, when nothing matches.
        /// </summary>
        public List<PRT_Int_UsuarioDTO> RetornaListaPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                var sessao = ObterSessao;
                var retorno = ObterSessao.QueryOver<PRT_Int_UsuarioDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.NumeroApartamento == pNumeroApartamento)
                    .List().ToList();

                FecharSessao();
                return retorno;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Loads every user of the client; ToList gives the caller a List it can modify.
        /// </summary>
        public List<PRT_Int_UsuarioDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var retorno = ObterSessao.QueryOver<PRT_Int_UsuarioDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();

                FecharSessao();
                return retorno;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Despite returning a list, this filters on Numero, the same field RetornaUsuarioPorNUmero
        /// reads as a single result.
        /// </summary>
        public List<PRT_Int_UsuarioDTO> RetornaListaPorClienteID(int pCodigoCliente, int pNumeroPosicao)
        {
            try
            {
                var sessao = ObterSessao;
                var retorno = ObterSessao.QueryOver<PRT_Int_UsuarioDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.Numero == pNumeroPosicao)
                    .List().ToList();

                FecharSessao();
                return retorno;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// SingleOrDefault gives null when no user of the client has this exact name and throws if
        /// several users share it.
        /// </summary>
        public PRT_Int_UsuarioDTO RetornaUsuario(int pCodigoCliente, string pNome)
        {
            try
            {
                var sessao = ObterSessao;
                var retorno = ObterSessao.QueryOver<PRT_Int_UsuarioDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.Nome == pNome)
                    .SingleOrDefault();

                FecharSessao();
                return retorno;
            }
            catch (Exception erro)
            {
                throw erro;
            }

        }
        /// <summary>
        /// Argument order is number first and client code second, the reverse of the other methods
        /// here.
        /// </summary>
        public PRT_Int_UsuarioDTO RetornaUsuarioPorNUmero(int pNumero, int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var retorno = ObterSessao.QueryOver<PRT_Int_UsuarioDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.Numero == pNumero)
                    .SingleOrDefault();

                FecharSessao();
                return retorno;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
    }
}
