/*
 * Reads PRT_TemplateDTO records of one person within a client through NHibernate QueryOver. Two
 * overloads differ in their filters. Both match the person code against IDBiometria. Both close
 * the session in a finally block, so FecharSessao runs whether the query succeeds or throws.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_TemplateDAO : DominioDataAccess<PRT_TemplateDTO>
    {
        #region Métodos

        /// <summary>
        /// All four values must be equal: client, unit, type, and pCodigoPessoa against
        /// IDBiometria. Rows come back in no set order, and an empty list means nothing matched.
        /// </summary>
        public List<PRT_TemplateDTO> RetornaListaTemplatePorPessoa(int pCodigoCliente, string pUnidade,string pTipo, int pCodigoPessoa)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                var lista = _Sessao.QueryOver<PRT_TemplateDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.Unidade == pUnidade)
                    .And(a => a.Tipo == pTipo)
                    .And(a => a.IDBiometria == pCodigoPessoa)
                    .List().ToList();

                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs both after the list is returned and after an exception is rethrown.
                FecharSessao();
            }
        }

        /// <summary>
        /// Uses the same filters but drops the unit, so rows of every Unidade are included. Results
        /// are sorted by Dedo ascending; for example, rows with Dedo 3, 1, 2 come back as 1, 2, 3.
        /// </summary>
        public List<PRT_TemplateDTO> RetornaListaTemplatePorPessoa(int pCodigoCliente, string pTipo, int pCodigoPessoa)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                var lista = _Sessao.QueryOver<PRT_TemplateDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.Tipo == pTipo)
                    .And(a => a.IDBiometria == pCodigoPessoa)
                    .OrderBy(o => o.Dedo).Asc
                    .List().ToList();

                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                FecharSessao();
            }
        }

        #endregion
    }
}
