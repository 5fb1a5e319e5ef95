/*
 * Looks up one partition record by client code and partition number through NHibernate QueryOver
 * on the session from ObterSessao.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_ParticaoDAO : DominioDataAccess<PRT_ParticaoDTO>
    {
        public PRT_ParticaoDTO RetornaParticaoPorClienteNumero(int pCodigoCliente, int pNumeroParticao)
        {
            try
            {
                var sessao = ObterSessao;
                var retorno = sessao.QueryOver<PRT_ParticaoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.Numero == pNumeroParticao)
                    .List().FirstOrDefault();

                return retorno;
            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                // The finally block runs FecharSessao after the result is computed and also after
                // an error, so the session is closed on both paths. A missing partition returns
                // null through FirstOrDefault.
                FecharSessao();
            }
        }

    }
}
