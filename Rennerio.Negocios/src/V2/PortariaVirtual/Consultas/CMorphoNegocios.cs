/*
 * Fills View.ListaMorpho from the Morpho DAO, choosing the query from the mode the view sets in
 * Consulta.
 */
using Rennerio.DataAccess;
using Rennerio.Classes;


using Rennerio.View.V2.PortariaVirtual.Consultas;

namespace Rennerio.Negocios.V2.PortariaVirtual.Consultas
{
    public class CMorphoNegocios : Base.DominioNegocios<ICMorphoView>
    {
        PRO_IdemiaMorphoDAO MorphoDAO = new PRO_IdemiaMorphoDAO();

        public CMorphoNegocios(ICMorphoView view)
            : base(view)
        { }

        public void RetornaListaConsulta()
        {
            // Mode 1 filters by the view's client code. Every other value, including 0 or a
            // negative number, falls to the default and loads all records.
            switch (this.View.Consulta)
            {
                case 1: //POR CLIENTE
                    {
                        this.View.ListaMorpho = MorphoDAO.RetornaListaPorCodigoCliente(this.View.CodigoCliente);
                        break;
                    }
                default: //TODOS
                    {
                        this.View.ListaMorpho = MorphoDAO.RetornarTodos();
                        break;
                    }
            }
        }
    }
}
