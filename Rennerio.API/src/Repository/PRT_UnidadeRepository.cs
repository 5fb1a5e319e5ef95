/*
 * Reads a client's PRT_ApartamentoDTO rows in one of three ways: all of them, only those of one
 * block, or projected into Unidade objects that carry five of their fields.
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
    public class PRT_UnidadeRepository : BaseRepository<PRT_ApartamentoDTO>
    {
        public PRT_UnidadeRepository(ISession session) : base(session)
        {
        }
        public IList<PRT_ApartamentoDTO> unidadePorCiente(int pCodigoCliente)
        {
            try
            {
                // Returns every unit of the client, with no ordering set.
                return Sessao.QueryOver<PRT_ApartamentoDTO>()
                      .Where(w => w.CodigoCliente == pCodigoCliente)
                      .List();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<PRT_ApartamentoDTO> unidadePorCienteEBloco(int pCodigoCliente, string pBloco)
        {
            try
            {
                // The block is matched by exact equality on the Bloco text, not on CodigoBloco. A
                // block with no units for this client yields an empty list.
                return Sessao.QueryOver<PRT_ApartamentoDTO>()
                      .Where(w => w.CodigoCliente == pCodigoCliente)
                      .And(r => r.Bloco == pBloco)
                      .List();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<Unidade> retornaListaUnidadesPorCliente(int pCodigoCliente)
        {
            try
            {
                Unidade unidadeAlias = null;

                // Each selected value is set on the Unidade property named by its alias.
                // NomeResponsavel lands in NomeReponsavel because that is the alias given, so
                // renaming either side breaks the transform. Unidade fields that are not selected
                // keep their default values.
                return Sessao.QueryOver<PRT_ApartamentoDTO>()
                      .Where(w => w.CodigoCliente == pCodigoCliente)
                      .SelectList(list => list
                      .Select(e => e.Bloco).WithAlias(() => unidadeAlias.Bloco)
                      .Select(e => e.CodigoCliente).WithAlias(() => unidadeAlias.CodigoCliente)
                      .Select(e => e.NumeroApartamento).WithAlias(() => unidadeAlias.NumeroApartamento)
                      .Select(e => e.NomeResponsavel).WithAlias(() => unidadeAlias.NomeReponsavel)
                      .Select(e => e.CodigoBloco).WithAlias(() => unidadeAlias.CodigoBloco)
                      )
                      .TransformUsing(Transformers.AliasToBean<Unidade>()).List<Unidade>();
            }
            catch (System.Exception)
            {
              throw;
            }
          
        }
    }
}
