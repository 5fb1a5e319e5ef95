/*
 * Reads the maintenance windows of a client, either all of them or only those in effect at a given
 * moment. FecharSessao is called once the query has succeeded.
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
    public class PRO_ManutencaoDAO : DominioDataAccess<PRO_ManutencaoDTO>
    {
        public List<PRO_ManutencaoDTO> RetornaListaManutencoesPorClienteData(int pCodigoCliente, DateTime pDataManutencao)
        {
            try
            {

                ISession sessao = ObterSessao;
                // Both bounds are strict. For a window from 08:00 to 10:00, a date of 09:00
                // matches, but exactly 08:00 or 10:00 does not.
                var result = sessao.QueryOver<PRO_ManutencaoDTO>().Where(w => w.DataHoraInicial < pDataManutencao).And(a => a.DataHoraFinal > pDataManutencao).And(a => a.CodigoCliente == pCodigoCliente).List().ToList();
                FecharSessao();

                return result;
            }
            catch (Exception excecao)
            {
                throw excecao;
            }
        }

        public List<PRO_ManutencaoDTO> RetornaListaManutencoesPorCliente(int pCodigoCliente)
        {
            try
            {

                ISession sessao = ObterSessao;
                var result = sessao.QueryOver<PRO_ManutencaoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                FecharSessao();

                return result;
            }
            catch (Exception excecao)
            {
                throw excecao;
            }
        }
    }
}
