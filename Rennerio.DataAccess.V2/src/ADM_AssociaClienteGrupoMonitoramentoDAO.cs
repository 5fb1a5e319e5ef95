/*
 * Declares a data access class for ADM_AssociaClienteGrupoMonitoramentoDTO that adds only a
 * parameterless constructor to DataObject.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;

namespace Rennerio.DataAccess.V2
{
    public class ADM_AssociaClienteGrupoMonitoramentoDAO : DataObject<ADM_AssociaClienteGrupoMonitoramentoDTO>
    {
        public ADM_AssociaClienteGrupoMonitoramentoDAO() { }
    }
}
