/*
 * Looks up PRT_AutorizadoDTO records of a client, either one by CodigoIntegracao or all of them,
 * through QueryOver on the inherited Sessao; the ISession constructor passes an existing session
 * to the base class.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRT_AutorizadoDAO : DataObject<PRT_AutorizadoDTO>
    {
		public PRT_AutorizadoDAO() { }
        public PRT_AutorizadoDAO(ISession session) : base(session) { }

        /// <summary>
        /// The codigoApartamento argument is matched against CodigoIntegracao; no match gives null,
        /// and more than one match makes SingleOrDefault throw, which is rewrapped below.
        /// </summary>
        public PRT_AutorizadoDTO retornaPorCodigoClienteECodigoIntegracao(int codigoCliente, int codigoApartamento)
        {
            try
            {
                var retorno = Sessao
                    .QueryOver<PRT_AutorizadoDTO>()
                    .Where(w => w.CodigoCliente == codigoCliente)
                    .And(u => u.CodigoIntegracao == codigoApartamento)
                    .SingleOrDefault();

                return retorno;
            }
            catch (Exception e)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista.", e);
            }
        }

        public List<PRT_AutorizadoDTO> retornaListaPorCodigoCliente(int codigoCliente)
        {
            // No try/catch here, so query errors reach the caller unwrapped.
            var query = Sessao
                .QueryOver<PRT_AutorizadoDTO>()
                .Where(w => w.CodigoCliente == codigoCliente);

            return query.List().ToList();
        }
    }
}
