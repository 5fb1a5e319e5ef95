namespace Rennerio.DataAccess
{
    using Rennerio.Classes;
    using Rennerio.DataAccess.Base;
    using Rennerio.DataAccess.Config;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// DataAcess(Data Acess Object) da Classe PRO_CentralDeIncendioDAO (PRO_CentralDeIncendio) 
    /// Herda de DominioDataAccess&lt;PRO_CentralDeIncendioDTO&gt; para as funcionalidades dbasicas dos DataAccess
    /// </summary>
    public class PRO_CentralDeIncendioDAO : DominioDataAccess<PRO_CentralDeIncendioDTO>
    {
        /// <summary>
        /// Retorna uma lista de centrais por cliente.
        /// </summary>
        /// <param name="pCodigoCliente">int: Código do cliente se manteve como filtro logo deve ser o código da franquia de referência.</param>
        /// <returns>List<PRO_CentralDeIncendioDTO></returns>
        public List<PRO_CentralDeIncendioDTO> RetornarListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var session = ObterSessao;

                // The client code should be the reference franchise's code; no panels gives an
                // empty list.
                List<PRO_CentralDeIncendioDTO> lista =
                    session.QueryOver<PRO_CentralDeIncendioDTO>()
                        .Where(w => w.CodigoCliente == pCodigoCliente)
                        .List().ToList();

                FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                // Failures are printed to debug output only; null signals an error, not an empty
                // result.
                Debug.Print(ex.Message);
                return null;
            }
        }
    }
}
