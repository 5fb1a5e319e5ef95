/*
 * Reads PRT_PessoaDTO records through the session inherited from DataObject, matching on a client
 * code and a unit.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Rennerio.DataAccess.V2
{
    public class PRT_PessoaDAO : DataObject<PRT_PessoaDTO>
    {
        public List<PRT_PessoaDTO> RetornaPessoaApartamento(int pCodigoCliente, string pApartamento)
        {
            try
            {
                return Sessao.QueryOver<PRT_PessoaDTO>().Where(u => u.CodigoCliente == pCodigoCliente
                                                                                 && u.Unidade == pApartamento).List().ToList();
            }
            catch (Exception ex)
            {
                // Any query failure is rethrown as a plain Exception with a generic message. The
                // original error is kept as InnerException.
                throw new Exception("Ocorreu um erro ao retornar a lista.", ex);
            }
        }
    }
}
