namespace Rennerio.DataAccess
{
    using Rennerio.Classes;
    using Rennerio.DataAccess.Base;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NHibernate.SqlCommand;

    /// <summary>
    /// DataAcess(Data Acess Object) da Classe PRO_BancoBateriaDAO (PRO_BancoBateria) 
    /// Herda de DominioDataAccess&lt;PRO_BancoBateriaDTO&gt; para as funcionalidades basicas dos DataAccess
    /// </summary>
    public class PRO_BancoBateriaDAO : DominioDataAccess<PRO_BancoBateriaDTO>
    {
        /// <summary>
        /// Retorna a lista de NoBreaks de um determinado cliente
        /// </summary>
        public List<PRO_BancoBateriaDTO> RetornarListaNoBreaksPorCliente(int pCodigoCliente)
        {
            try
            {
                var session = ObterSessao;

                // Every battery bank of the client is returned; no match gives an empty list.
                List<PRO_BancoBateriaDTO> lista =
                    session.QueryOver<PRO_BancoBateriaDTO>()
                        .Where(w => w.CodigoCliente == pCodigoCliente)
                        .List().ToList();

                // Not reached when the query throws.
                FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                // Errors propagate to the caller, with the stack trace restarting at this method.
                throw ex;
            }
        }
    }
}
