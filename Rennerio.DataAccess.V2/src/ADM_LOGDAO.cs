/*
 * Writes audit log rows and reads a user's latest log entry through the NHibernate session Sessao
 * inherited from DataObject. SalvarLog builds an ADM_LOGDTO, converts its text fields to upper
 * case and hands it to salvarOuAtualizar. RetornarUltimoLOGPorData looks back twelve hours from
 * the current time.
 */
using System;

using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Util;

using System.Linq;

using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using Rennerio.DataAccess;

namespace Rennerio.DataAccess.V2
{
    public class ADM_LOGDAO : DataObject<ADM_LOGDTO>
    {
        /// <summary>
        /// pModulo, pUsuario, pTela and pObservacao must not be null, because ToUpper runs on them
        /// before the try block; pPC, pAntes and pDepois are stored unchanged.
        /// </summary>
        public bool SalvarLog(string pModulo, string pUsuario, DateTime pDataHora, string pTela, string pObservacao, string pPC = "", string pAntes ="", string pDepois ="")
        {
            bool _retorno = false;
            ADM_LOGDTO _logBanco = new ADM_LOGDTO();
            _logBanco.Codigo = 0;
            _logBanco.Modulo = pModulo.ToUpper();
            _logBanco.NomeUsuario = pUsuario.ToUpper();
            _logBanco.DataHora = pDataHora;
            _logBanco.NomeTela = pTela.ToUpper();
            _logBanco.Observacao = pObservacao.ToUpper() + " (" + pDataHora.ToShortDateString() + " - " + pDataHora.ToLongTimeString() +  ")" + " - PC NAME: " + System.Environment.MachineName; 
            _logBanco.PC = pPC;
            _logBanco.Antes = pAntes;
            _logBanco.Depois = pDepois;

            try
            {
                 // The save goes through a new ADM_LOGDAO instance rather than this one; a failure
                 // is rethrown, so the method either returns true or throws.
                 new ADM_LOGDAO().salvarOuAtualizar(_logBanco);
                _retorno = true;
            }
            catch (Exception ex)
            {
                _retorno = false;
                throw ex;
            }
            

            return _retorno;
        }

        public ADM_LOGDTO RetornarUltimoLOGPorData(string pUsuario)
        {
            try
            {
                DateTime pDataHoraInicial = DateTime.Now.AddHours(-12);

                // Take(1) on the newest-first order leaves at most one row, which SingleOrDefault
                // returns, or null when the user has no log in the last twelve hours.
                return Sessao.QueryOver<ADM_LOGDTO>().
                                   Where(w => w.DataHora > pDataHoraInicial && w.NomeUsuario == pUsuario).OrderBy(w => w.DataHora).Desc.Take(1).SingleOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
