/*
 * Reads mural entries through QueryOver: either the active ones, selected by a string flag, or all
 * entries of one client regardless of that flag. Each method opens the inherited session, runs the
 * query into a List and calls FecharSessao before returning.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Rennerio.Classes;
using NHibernate;
using NHibernate.Criterion;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    public class APT_MuralDAO : DominioDataAccess<APT_MuralDTO>
    {
        public List<APT_MuralDTO> RetornaListaMuralAtivos()
        {
            try
            {
                ISession sessao = this.ObterSessao;
                // The restriction names the property by the string "AtivoTMP", so renaming that
                // property still compiles but breaks this query at run time. Only the exact value
                // "S" counts as active.
                List<APT_MuralDTO> listaRetorno = sessao.QueryOver<APT_MuralDTO>()
                                                        .Where(Restrictions.Eq("AtivoTMP", "S"))
                                                        .List().ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<APT_MuralDTO> RetornaListaMuralPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                List<APT_MuralDTO> listaRetorno = sessao.QueryOver<APT_MuralDTO>()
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
    }
}
