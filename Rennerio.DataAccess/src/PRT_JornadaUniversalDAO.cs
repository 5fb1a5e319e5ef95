/*
 * Finds one universal journey record by client code and journey number through NHibernate
 * QueryOver on the session from ObterSessao. It calls FecharSessao on both the success path and
 * the error path before returning or rethrowing.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_JornadaUniversalDAO : DominioDataAccess<PRT_JornadaUniversalDTO>
    {
        /// <summary>
        /// List().FirstOrDefault() loads all matches and returns the first one, or null, so
        /// duplicate rows don't throw.
        /// </summary>
        public PRT_JornadaUniversalDTO RetornarPorClienteNumeroJornada(int pCodigoCliente, int pNumeroJornada)
        {
            try
            {
                var sessao = ObterSessao;
                var retorno = sessao.QueryOver<PRT_JornadaUniversalDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.NumeroJornada == pNumeroJornada)
                    .List().FirstOrDefault();

                FecharSessao();
                return retorno;
            }
            catch (Exception erro)
            {
                FecharSessao();
                throw erro;
            }

        }
    }
}
