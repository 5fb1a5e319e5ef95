/*
 * Finds the one client-to-round association for a client code, using the base class session and
 * closing it after the query or when the query throws.
 */
using System;
using System.Linq;
using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using NHibernate;

namespace Rennerio.DataAccess
{
    public class ADM_AssociaClienteRondaDAO : DominioDataAccess<ADM_AssociaClienteRondaDTO>
    {

        public ADM_AssociaClienteRondaDTO RetornaPorCLiente(Int32 pCodigoCliente)
        {
            try
            {
                ISession pSessao = ObterSessao;

                // SingleOrDefault returns null when the client has no row and throws when more
                // than one row matches, which sends control to the catch below.
                ADM_AssociaClienteRondaDTO pCodRondaPorCliente = pSessao.QueryOver<ADM_AssociaClienteRondaDTO>()
                                                                       .Where(w=>w.CodigoCliente == pCodigoCliente)
                                                                       .SingleOrDefault();
                    FecharSessao();              

                return pCodRondaPorCliente;


            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
    }
}
