namespace Rennerio.DataAccess
{
    using Rennerio.Classes;
    using Rennerio.DataAccess.Base;
    using NHibernate.Criterion;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// DataAcess(Data Acess Object) da Classe PRO_CentralDeAlarmeDAO (PRO_CentralDeAlarme) 
    /// Herda de DominioDataAccess&lt;PRO_CentralDeAlarmeDTO&gt; para as funcionalidades basicas dos DataAccess
    /// </summary>
    public class PRO_CentralDeAlarmeDAO : DominioDataAccess<PRO_CentralDeAlarmeDTO>
    {
        /// <summary>
        /// Retorna uma lista de centrais por cliente.
        /// </summary>
        /// <param name="pCodigoCliente">int: Código do cliente se manteve como filtro logo deve ser o código da franquia de referência.</param>
        /// <returns>List<PRO_CentralDeAlarmeDTO></returns>
        public List<PRO_CentralDeAlarmeDTO> RetornarListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var session = ObterSessao;

                // Per the parameter note, the code passed should be the reference franchise's
                // code.
                List<PRO_CentralDeAlarmeDTO> lista =
                    session.QueryOver<PRO_CentralDeAlarmeDTO>()
                        .Where(w => w.CodigoCliente == pCodigoCliente)
                        .List().ToList();

                FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                // The failure is only printed to debug output; null tells the caller the query
                // failed.
                Debug.Print(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// retorna a central a partir de um mac
        /// </summary>
        public PRO_CentralDeAlarmeDTO RetornarPorMAC(string MAc)
        {
            try
            {
                var session = ObterSessao;
                // SingleOrDefault throws if more than one panel shares the MAC; that is caught
                // below, printed and rethrown to the caller.
                PRO_CentralDeAlarmeDTO resultado = session.QueryOver<PRO_CentralDeAlarmeDTO>().Where(c => c.MacAddress == MAc).SingleOrDefault();
                FecharSessao();
                return resultado;
            }
            catch (Exception ex)
            {
                // FecharSessao is skipped on this path.
                Debug.Print(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// retorna a central por cliente e mac
        /// </summary>
        public PRO_CentralDeAlarmeDTO RetornaPorClienteMac(int pCodigoCliente, string pMac)
        {
            // Unlike the methods above, this one has no try/catch, so exceptions reach the caller.
            var session = ObterSessao;
            // MatchMode.Anywhere makes this a substring match, so a partial MAC can match several
            // panels, and SingleOrDefault then throws.
            var resultado = session.QueryOver<PRO_CentralDeAlarmeDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .And(w => w.MacAddress.IsLike(pMac, NHibernate.Criterion.MatchMode.Anywhere))
                .SingleOrDefault();

            FecharSessao();

            return resultado;
        }

        /// <summary>
        /// retorna a central de um cliente ou franqueado a partir do código
        /// </summary>
        public PRO_CentralDeAlarmeDTO RetornaPorCliente(int pCodigoCliente)
        {
            // Assumes at most one panel per client; with two or more, SingleOrDefault throws, and
            // with no try/catch the error reaches the caller.
            var session = ObterSessao;
            var resultado = session.QueryOver<PRO_CentralDeAlarmeDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .SingleOrDefault();

            FecharSessao();

            return resultado;
        }
    }
}
