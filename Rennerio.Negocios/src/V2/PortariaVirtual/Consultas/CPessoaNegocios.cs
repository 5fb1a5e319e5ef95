/*
 * Loads the people registered for the view's client code into View.ListaPessoas through a DAO
 * field created with the instance. Nothing is returned, so callers read the result from the view.
 */
using Rennerio.DataAccess;
using Rennerio.Classes;


using Rennerio.View.V2.PortariaVirtual.Consultas;

namespace Rennerio.Negocios.V2.PortariaVirtual.Consultas
{
    public class CPessoaNegocios : Base.DominioNegocios<ICPessoaView>
    {
        PRT_PessoaDAO PessoaDAO = new PRT_PessoaDAO();

        public CPessoaNegocios(ICPessoaView view)
            : base(view)
        { }

        public void RetornaListaPorCliente()
        {
            this.View.ListaPessoas = PessoaDAO.RetornaListaPorCliente(this.View.CodigoCliente);
        }

    }
}
