/*
 * Supplies the facial-device configuration screen with every record from its facial DAO. The DAO
 * is created once in the constructor and reused, and DAO exceptions are not caught here.
 */
using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Services.Processador;

namespace Rennerio.Negocios.Services.Processador
{
    public class ConfiguradorHikvisionNegocios : DominioNegocios<IConfiguradorHikivisionView>
    {
        #region Propriedades

        readonly PRO_Hikvision_FacialDAO facialDAO;

        #endregion

        public ConfiguradorHikvisionNegocios(IConfiguradorHikivisionView view) : base(view)
        {
            this.facialDAO = new PRO_Hikvision_FacialDAO();
        }

        public List<PRO_Hikvision_FacialDTO> retornaListaFaciaisControlID()
        {
            return   facialDAO.RetornarTodos();
        }
    }
}
