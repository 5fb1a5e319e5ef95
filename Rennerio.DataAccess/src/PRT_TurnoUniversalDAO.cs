/*
 * Looks up one PRT_TurnoUniversalDTO record by client code and NumeroTurno with NHibernate
 * QueryOver. It uses the session from ObterSessao and calls FecharSessao after the query.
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
    public class PRT_TurnoUniversalDAO : DominioDataAccess<PRT_TurnoUniversalDTO>
    {
        #region Métodos

        /// <summary>
        /// Returns null when nothing matches. With several matches, all are loaded and the first in
        /// query order is returned, since no ordering is applied.
        /// </summary>
        public PRT_TurnoUniversalDTO RetornarPorClienteNumeroTurno(int pCodigoCliente, int pNumeroTurno)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                PRT_TurnoUniversalDTO retorno = _Sessao.QueryOver<PRT_TurnoUniversalDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.NumeroTurno == pNumeroTurno)
                    .List().FirstOrDefault();

                // The record is already loaded by List before the session is closed.
                FecharSessao();

                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
