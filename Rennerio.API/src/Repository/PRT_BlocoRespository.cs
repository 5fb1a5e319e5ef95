/*
 * Reads the blocks of one client, either as full PRT_BlocoDTO entities or projected into Bloco
 * objects.
 */
using Rennerio.API.Classes.Auxiliares.MeuCondominioWEB;
using Rennerio.Classes;
using NHibernate;
using NHibernate.Transform;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.API.Repository
{
    public class PRT_BlocoRespository : BaseRepository<PRT_BlocoDTO>
    {
        public PRT_BlocoRespository(ISession session) : base(session)
        {
        }

        public IList<PRT_BlocoDTO> blocoPorCiente(int pCodigoCliente)
        {
            try
            {
                return Sessao.QueryOver<PRT_BlocoDTO>()
                      .Where(w => w.CodigoCliente == pCodigoCliente)
                      .List();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<Bloco> retornaListaBlocoPorCliente(int pCodigoCliente) 
        {
            try
            {
                Bloco blocoAlias = null;

               // Only three columns are selected. AliasToBean sets each value on the Bloco
               // property named by its alias, so BlocoNome, CodigoCliente and Codigo must stay
               // settable properties of Bloco. When no rows match, the result is an empty list.
               return Sessao.QueryOver<PRT_BlocoDTO>()
                      .Where(w => w.CodigoCliente == pCodigoCliente)
                      .SelectList(list => list
                      .Select(e => e.Bloco).WithAlias(() => blocoAlias.BlocoNome)
                      .Select(e => e.CodigoCliente).WithAlias(() => blocoAlias.CodigoCliente)
                      .Select(e => e.Codigo).WithAlias(() => blocoAlias.Codigo)
                      )
                      .TransformUsing(Transformers.AliasToBean<Bloco>()).List<Bloco>().ToList();
            }
            catch (System.Exception)
            {
              throw;
            }
          
        }
    }
}
