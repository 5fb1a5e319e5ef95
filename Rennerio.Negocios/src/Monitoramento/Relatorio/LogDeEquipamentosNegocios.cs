/*
 * Business layer for the equipment log report: it passes a date-time range unchanged to the
 * equipment log data-access object and returns its list, without widening the range to whole days.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Relatorio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    public class LogDeEquipamentosNegocios : DominioNegocios<ILogDeEquipamentosView>
    {
        ADM_LogEquipamentoDAO logEquipamentoDAO = new ADM_LogEquipamentoDAO();

        public LogDeEquipamentosNegocios(ILogDeEquipamentosView view)
            : base(view)
        {
            this.View = view;
        }

        public List<ADM_LogEquipamentoDTO> RetornaListaLogEquipamento(DateTime pDataHoraInicial, DateTime pDataHoraFinal)
        {
            List<ADM_LogEquipamentoDTO> lista = null;
            
            try
            {
                 lista = logEquipamentoDAO.RetornarListaLogEquipamentosPorData(pDataHoraInicial, pDataHoraFinal);
            }
            catch (Exception Ex)
            {
                // Failures are logged with an empty method name through the base class and then
                // rethrown, so the caller still receives the exception.
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "");
                throw Ex;
            }
            
            return lista;
        }
    }
}
