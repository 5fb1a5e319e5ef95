/*
 * Reads PRO_PassagemDTO records for one client, narrowed by person, by apartment number, or by
 * apartment number plus a vehicle test. Each method builds an NHibernate QueryOver on the
 * inherited Sessao, turns the result into a List, and wraps any failure in a new Exception whose
 * inner exception is the original.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Rennerio.DataAccess.V2
{
	#region DAO
	public class PRO_PassagemDAO : DataObject<PRO_PassagemDTO>
    {
        public List<PRO_PassagemDTO> RetornaPassagemDePessoa(int pCodigoCliente, int pCodigoPessoa)
        {
            try
            {
                // Both conditions are joined with AND, so a record comes back only when it belongs
                // to the given client and the given person.
                var query = Sessao.QueryOver<PRO_PassagemDTO>().Where(u => u.CodigoCliente == pCodigoCliente && u.CodigoPessoa == pCodigoPessoa);
                return query.List<PRO_PassagemDTO>().ToList();
            }
            catch (Exception e)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista.", e);
            }
        }

        public List<PRO_PassagemDTO> RetornaPassagemPorApartamento(int pCodigoCliente, string pNumApartmaneto)
        {
            try
            {
                // NumeroApartamento is compared with plain equality on the text passed in, not as
                // a pattern.
                var query = Sessao.QueryOver<PRO_PassagemDTO>().Where(u => u.CodigoCliente == pCodigoCliente && u.NumeroApartamento == pNumApartmaneto);
                return query.List<PRO_PassagemDTO>().ToList();
            }
            catch (Exception e)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista.", e);
            }
        }

        public List<PRO_PassagemDTO> RetornaPassagemDeVeiculo(int pCodigoCliente, string pNumApartmaneto)
        {
            try
            {
                // Client and apartment must match, and at least one text test must hold:
                // DescricaoEquipamento contains VEICULOS anywhere, or TipoResponsavel contains
                // VEICULO anywhere; a row whose TipoResponsavel is VEICULO passes even when its
                // equipment description lacks the word.
                var query = Sessao.QueryOver<PRO_PassagemDTO>().Where(u => u.CodigoCliente == pCodigoCliente && u.NumeroApartamento == pNumApartmaneto)
                    .And(Restrictions.Or(
                        Restrictions.On<PRO_PassagemDTO>(u => u.DescricaoEquipamento).IsLike("VEICULOS", MatchMode.Anywhere),
                        Restrictions.On<PRO_PassagemDTO>(u => u.TipoResponsavel).IsLike("VEICULO", MatchMode.Anywhere)));
                return query.List<PRO_PassagemDTO>().ToList();
            }
            catch (Exception e)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista.", e);
            }
        }
    }
    #endregion
}
