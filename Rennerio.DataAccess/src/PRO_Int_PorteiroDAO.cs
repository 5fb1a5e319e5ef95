/*
 * Reads the PRO_Int_PorteiroDTO records of one client, either all of them or only those of one
 * model. Both methods call FecharSessao in a finally block and rethrow any exception to the
 * caller.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;

using Rennerio.Classes;
using Rennerio.DataAccess.Base;

using NHibernate;
using NHibernate.Criterion;

#endregion

namespace Rennerio.DataAccess
{
    public class PRO_Int_PorteiroDAO : DominioDataAccess<PRO_Int_PorteiroDTO>
    {
        public List<PRO_Int_PorteiroDTO> RetornaListaPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;
                List<PRO_Int_PorteiroDTO> lista = sessao.QueryOver<PRO_Int_PorteiroDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

                return lista;
            }
            catch (Exception excecao)
            {
                throw excecao;
            }
            finally
            {
                FecharSessao();
            }
        }
        /// <summary>
        /// Adds an exact-equality filter on Modelo against the literal "XPE 3000". Records with any
        /// other model string, or with a null model, are left out even when the client code
        /// matches.
        /// </summary>
        public List<PRO_Int_PorteiroDTO> RetornaListaPorCodigoClienteAPI(int pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;
                List<PRO_Int_PorteiroDTO> lista = sessao.QueryOver<PRO_Int_PorteiroDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a=>a.Modelo == "XPE 3000").List().ToList();

                return lista;
            }
            catch (Exception excecao)
            {
                throw excecao;
            }
            finally
            {
                FecharSessao();
            }
        }
    }
}
