/*
 * Looks up APT_UsuarioDTO records by client code or by user name, optionally limited to users
 * whose Tipo is "SINDICO". Each method opens the inherited session, runs its QueryOver into a list
 * and calls FecharSessao before returning the list.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Rennerio.Classes;
using NHibernate;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    public class APT_UsuarioDAO : DominioDataAccess<APT_UsuarioDTO>
    {
        /// <summary>
        /// Returns every user of the client, of every type.
        /// </summary>
        public List<APT_UsuarioDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                List<APT_UsuarioDTO> listaRetorno = sessao.QueryOver<APT_UsuarioDTO>()
                                                       .Where(w => w.CodigoCliente == pCodigoCliente)
                                                       .List().ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns a list rather than one user because nothing here enforces unique names. Callers
        /// get every row with exactly that NomeUsuario, or an empty list.
        /// </summary>
        public List<APT_UsuarioDTO> RetornaUsuarioPorNome(string pNomeUsuario)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                List<APT_UsuarioDTO> listaRetorno = sessao.QueryOver<APT_UsuarioDTO>()
                                                       .Where(w => w.NomeUsuario == pNomeUsuario)
                                                       .List().ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Does the same name lookup, restricted in SQL to a Tipo equal to the exact text
        /// "SINDICO". A user of any other type yields an empty list even when the name exists.
        /// </summary>
        public List<APT_UsuarioDTO> RetornaUsuarioSindicoPorNome(string pNomeUsuario)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                List<APT_UsuarioDTO> listaRetorno = sessao.QueryOver<APT_UsuarioDTO>()
                                                       .Where(w => w.NomeUsuario == pNomeUsuario)
                                                       .And(a => a.Tipo == "SINDICO")
                                                       .List().ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
