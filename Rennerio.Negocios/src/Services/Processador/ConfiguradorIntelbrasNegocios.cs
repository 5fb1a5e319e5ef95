/*
 * Returns every record from the facial DAO to the configuration screen. The DAO is built once in
 * the constructor, and exceptions pass through uncaught.
 */
using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Services.Processador;

namespace Rennerio.Negocios.Services.Processador
{
    public class ConfiguradorIntelbrasNegocios : DominioNegocios<IConfiguradorIntelbrasView>
    {
        readonly PRO_Intelbras_FacialDAO facialDAO;

        public ConfiguradorIntelbrasNegocios(IConfiguradorIntelbrasView view) : base(view)
        {
            this.facialDAO = new PRO_Intelbras_FacialDAO();
        }

        public List<PRO_Intelbras_FacialDTO> retornaListaFaciais()
        {
            return facialDAO.RetornarTodos();
        }
    }
}
