namespace Rennerio.DataAccess
{
    using Rennerio.Classes;
    using Rennerio.DataAccess.Base;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// DataAcess(Data Acess Object) da Classe PRO_AssociaRotaEquipamentoDAO (PRO_AssociaRotaEquipamento) 
    /// Herda de DominioDataAccess> para as funcionalidades basicas dos DataAccess
    /// </summary>
    public class PRO_AssociaRotaEquipamentoDAO : DominioDataAccess<PRO_AssociaRotaEquipamentoDTO>
    {
        /// <summary>
        /// Retorna uma lista de equipamentos associados a rota informada.
        /// </summary>
        /// <param name="pCodigoCliente">int: Código do cliente responsável pela rota.</param>
        /// <param name="pCodigoRota">int: Código da rota.</param>
        /// <returns>List<PRO_AssociaRotaEquipamentoDTO>.</returns>
        public List<PRO_AssociaRotaEquipamentoDTO> RetornaListaPorClienteRota(int pCodigoCliente, int pCodigoRota)
        {
            try
            {
                var session = ObterSessao;

                // Both filters are combined with AND; an empty list means the route has no
                // equipment for that client.
                List<PRO_AssociaRotaEquipamentoDTO> lista =
                    session.QueryOver<PRO_AssociaRotaEquipamentoDTO>()
                        .Where(w => w.CodigoCliente == pCodigoCliente)
                            .And(a => a.CodigoRota == pCodigoRota)
                        .List().ToList();

                // If the query throws, control jumps to the catch and this close is skipped.
                FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this method, and callers
                // receive the exception instead of null.
                throw ex;
            }
        }

        /// <summary>
        /// Retorna uma lista associações por cliente.
        /// </summary>
        public List<PRO_AssociaRotaEquipamentoDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var session = ObterSessao;

                // Returns every route association of the client, across all routes.
                List<PRO_AssociaRotaEquipamentoDTO> lista =
                    session.QueryOver<PRO_AssociaRotaEquipamentoDTO>()
                        .Where(w => w.CodigoCliente == pCodigoCliente)
                        .List().ToList();

                FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                // Errors propagate to the caller; the stack trace restarts here.
                throw ex;
            }
        }
    }
}
