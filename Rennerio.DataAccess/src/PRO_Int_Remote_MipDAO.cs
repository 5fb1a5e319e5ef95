/*
 * Reads PRO_Int_Remote_MipDTO records by one client code or by a set of client codes. It also
 * stamps a record's UltimoRecebimento through an HQL bulk update. Each method calls FecharSessao
 * on the success path and again in the catch before rethrowing, so the session is closed either
 * way.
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
    public class PRO_Int_Remote_MipDAO : DominioDataAccess<PRO_Int_Remote_MipDTO>
    {
        public List<PRO_Int_Remote_MipDTO> RetornaListaPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;
                List<PRO_Int_Remote_MipDTO> lista = sessao.QueryOver<PRO_Int_Remote_MipDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                FecharSessao();

                return lista;
            }
            catch (Exception excecao)
            {
                FecharSessao();
                throw excecao;
            }
        }
        public List<PRO_Int_Remote_MipDTO> RetornaListaDeRemotesMIPPorListaCodigoCliente(int[] pListaCodigos)
        {
            try
            {
                ISession sessao = ObterSessao;
                // Restrictions.In names the property through the string "CodigoCliente", so
                // renaming the mapped property still compiles but fails when the query runs.
                // Duplicate codes in the array only repeat values in the IN list.
                List<PRO_Int_Remote_MipDTO> lista = sessao.QueryOver<PRO_Int_Remote_MipDTO>().Where(Restrictions.In("CodigoCliente", pListaCodigos)).List().ToList();
                FecharSessao();

                return lista;
            }
            catch (Exception excecao)
            {
                FecharSessao();
                throw excecao;
            }
        }
        public void AtualizarDataHoraUltimoRecebimento(int pCodigo, DateTime pUltimoRecebimento)
        {
            try
            {
                ISession sessao = ObterSessao;
                // The bulk update writes straight to the database and does not refresh instances
                // already loaded in a session. A Codigo with no row updates nothing and raises no
                // error, because the affected-row count is discarded.
                sessao.CreateQuery("update PRO_Int_Remote_MipDTO set UltimoRecebimento = :pUltimoRecebimento where Codigo = :pCodigo")
                      .SetParameter("pCodigo", pCodigo)
                      .SetParameter("pUltimoRecebimento", pUltimoRecebimento)
                      .ExecuteUpdate();

                FecharSessao();
            }
            catch (Exception excecao)
            {
                FecharSessao();
                throw excecao;
            }
        }
    }
}
