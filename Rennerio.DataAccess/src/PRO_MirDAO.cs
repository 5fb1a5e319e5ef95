/*
 * Reads PRO_MirDTO records for a client, either as a list or as one record picked by its Codigo.
 * Both methods print any exception message to debug output and return null instead of throwing.
 * For the single lookup, null therefore covers both "not found" and "failed".
 */
#region using

using System;
using Rennerio.Classes;
using System.Collections.Generic;
using System.Linq;

using Rennerio.DataAccess.Base;

using NHibernate;
using NHibernate.Criterion;


#endregion

namespace Rennerio.DataAccess
{
    public class PRO_MirDAO : DominioDataAccess<PRO_MirDTO>
    {
        public List<PRO_MirDTO> RetornarListaMirPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;
                var lista = sessao.QueryOver<PRO_MirDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

                FecharSessao();

                return lista;
            }
            catch (Exception excecao)
            {
                System.Diagnostics.Debug.Print(excecao.Message);
            }

            return null;
        }

        /// <summary>
        /// Both conditions sit in one expression. SingleOrDefault returns null when no row matches
        /// and throws when several do, and the catch turns that exception into a null return.
        /// </summary>
        public PRO_MirDTO RetornarListaMirPorClienteCogido(int pCodigoCliente, int pCodigo)
        {
            try
            {
                ISession sessao = ObterSessao;
                var obj = sessao.QueryOver<PRO_MirDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente && w.Codigo == pCodigo).SingleOrDefault();

                FecharSessao();

                return obj;
            }
            catch (Exception excecao)
            {
                System.Diagnostics.Debug.Print(excecao.Message);
            }

            return null;
        }
    }               
}
