namespace Rennerio.DataAccess
{
    using Rennerio.Classes;
    using Rennerio.DataAccess.Base;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NHibernate.SqlCommand;

    /// <summary>
    /// Data access for smart lockers, filtered by client and brand; a failed query yields null
    /// rather than an exception.
    /// </summary>
    public class PRO_ArmarioInteligenteDAO : DominioDataAccess<PRO_ArmarioInteligenteDTO>
    {
        /// <summary>
        /// busca a marca atrelada ao cliente do armário
        /// </summary>
        /// <param name="pCodigoCliente">Código do cliente dono do armário</param>
        /// <param name="pMarca">Marca dos armários inteligentes a serem retornados</param>
        /// <returns>Retorna uma lista de <seealso cref="PRO_ArmarioInteligenteDTO"/></returns>
        public List<PRO_ArmarioInteligenteDTO> RetornaListaPorCodigoClienteMarca(int pCodigoCliente, string pMarca)
        {
            try
            {
                var session = ObterSessao;
                // Both filters are combined with AND, so a locker is returned only when client and
                // brand both match; no match gives an empty list.
                List<PRO_ArmarioInteligenteDTO> resultado =
                    session.QueryOver<PRO_ArmarioInteligenteDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(w => w.Marca == pMarca)
                    .List().ToList();
                // FecharSessao is skipped when the query throws, because the catch returns
                // directly.
                FecharSessao();

                return resultado;
            }
            catch (Exception)
            {
                // Null here means the query failed, unlike an empty list, which means no lockers
                // matched; callers must check for both.
                return null;
            }
        }

        /// <summary>
        /// busca a marca atrelada ao cliente do armário
        /// </summary>
        /// <param name="pCodigoCliente">Código do cliente dono do armário</param>
        /// <param name="pMarca">Marca do armário inteligente a ser retornado</param>
        /// <returns>Retorna uma instância de <seealso cref="PRO_ArmarioInteligenteDTO"/></returns>
        public PRO_ArmarioInteligenteDTO RetornaCodigoClienteMarca(int pCodigoCliente, string pMarca)
        {
            try
            {
                var session = ObterSessao;
                // FirstOrDefault picks an arbitrary row when several lockers share client and
                // brand, since no order is applied; none gives null.
                PRO_ArmarioInteligenteDTO resultado =
                    session.QueryOver<PRO_ArmarioInteligenteDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(w => w.Marca == pMarca)
                    .List().FirstOrDefault();
                FecharSessao();

                return resultado;
            }
            catch (Exception)
            {
                // A null return cannot tell a failed query apart from no matching locker.
                return null;
            }
        }
    }
}
