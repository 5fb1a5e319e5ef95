/*
 * Reads audit log entries for a date range, optionally for one user name, through a DAO bound to
 * the name given in the constructor, and returns an empty list when the query fails.
 */
using Rennerio.DataAccess;
using Rennerio.Mongo.Classes;
using Rennerio.Mongo.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Relatorio;
using System;
using System.Collections.Generic;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    /// <summary>
    /// Classe que representa a descrição do Negócio do IRelatorioAuditoriaView.
    /// </summary>
    public class RelatorioAuditoriaNegocios : DominioNegocios<IRelatorioAuditoriaView>
    {
        private ADM_AuditoriaDAO _logAuditoriaDAO;
        private ADM_ParametroDAO admParametroDAO;

        /// <summary>
        /// Construtor do RelatorioAuditoriaNegocios
        /// </summary>
        public RelatorioAuditoriaNegocios(IRelatorioAuditoriaView view)
            : base(view)
        {
            // Bound to "SYS_LOGAuditoria" once, so every report query from this instance reads
            // from it.
            this._logAuditoriaDAO = new ADM_AuditoriaDAO("SYS_LOGAuditoria");
        }

        /// <summary>
        /// Retorna Relatório de LOG por data
        /// </summary>
        public List<ADM_Auditoria> RetornaRelatorioLOGPorData(DateTime dataInicial, DateTime dataFinal, string pNomeUsuario = null)
        {
            try
            {
                // pNomeUsuario defaults to null and is passed unchanged; any exception is
                // discarded without logging, so a failure shows up as an empty report.
                return _logAuditoriaDAO.RetornarListaLOGsPorData(dataInicial, dataFinal, pNomeUsuario);
            }
            catch (Exception)
            {
                return new List<ADM_Auditoria>();
            }
        }
    }
}
