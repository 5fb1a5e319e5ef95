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
    /// DataAcess(Data Acess Object) da Classe PRO_FiltroDeLinhaDAO (PRO_FiltroDeLinha) 
    /// Herda de DominioDataAccess&lt;PRO_FiltroDeLinhaDTO&gt; para as funcionalidades basicas dos DataAccess
    /// </summary>
    public class PRO_FiltroDeLinhaDAO : DominioDataAccess<PRO_FiltroDeLinhaDTO>
    {
        /// <summary>
        /// Retorna lista de filtro de linha por cliente
        /// </summary>
        public List<PRO_FiltroDeLinhaDTO> RetornarListaFiltroDeLinhaPorCliente(int pCodigoCliente)
        {
            try
            {
                var session = ObterSessao;

                // An empty list means no line filters for this client; null means the query
                // failed.
                List<PRO_FiltroDeLinhaDTO> lista =
                    session.QueryOver<PRO_FiltroDeLinhaDTO>()
                        .Where(w => w.CodigoCliente == pCodigoCliente)
                        .List().ToList();

                FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                // The error goes only to debug output.
                Debug.Print(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Retorna o filtro de um cliente a partir do código
        /// </summary>
        public PRO_FiltroDeLinhaDTO RetornarListaFiltroDeLinhaPorClienteCogido(int pCodigoCliente, int pCodigo)
        {
            try
            {
                var session = ObterSessao;

                // Code plus client restricts the lookup to that client's own filter; a code owned
                // by another client returns null.
                PRO_FiltroDeLinhaDTO resultado =
                    session.QueryOver<PRO_FiltroDeLinhaDTO>()
                        .Where(w => w.CodigoCliente == pCodigoCliente)
                        .And(w => w.Codigo == pCodigo)
                        .SingleOrDefault();

                FecharSessao();

                return resultado;
            }
            catch (Exception ex)
            {
                // Null covers both no match and failure, including SingleOrDefault throwing on
                // duplicates.
                Debug.Print(ex.Message);
                return null;
            }
        }
    }
}
