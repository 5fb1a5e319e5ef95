/*
 * Looks up PRT_FuncionarioDTO records of a client, either one by CodigoIntegracao or the full
 * list, using QueryOver on the inherited Sessao; the ISession constructor supplies an existing
 * session to the base class.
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
    public class PRT_FuncionarioDAO : DataObject<PRT_FuncionarioDTO>
    {
		public PRT_FuncionarioDAO() { }
        public PRT_FuncionarioDAO(ISession session) : base(session) { }

        /// <summary>
        /// The codigoApartamento argument is compared with CodigoIntegracao; an empty result gives
        /// null, and two matching rows make SingleOrDefault throw, rewrapped in the catch.
        /// </summary>
        public PRT_FuncionarioDTO retornaPorCodigoClienteECodigoIntegracao(int codigoCliente, int codigoApartamento)
        {
            try
            {
                var retorno = Sessao
                    .QueryOver<PRT_FuncionarioDTO>()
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

        public List<PRT_FuncionarioDTO> retornaListaPorCodigoCliente(int codigoCliente)
        {
            // Errors are not caught here and reach the caller as NHibernate raised them.
            var query = Sessao
                .QueryOver<PRT_FuncionarioDTO>()
                .Where(w => w.CodigoCliente == codigoCliente);

            return query.List().ToList();
        }
    }
}
