using Rennerio.API.Classes.Acesso;
using Rennerio.DataAccess.V2;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.API.Services.V3
{
    /// <summary>
    /// Syncs incoming units into the client by matching each item's IDScondUnidade against the local
    /// CodigoIntegracao values: a known unit is updated, another one is created.
    /// </summary>
    public class AcessoUnidadeService
    {
        private readonly PRT_ApartamentoDAO apartamentoDAO;

        public AcessoUnidadeService(ISession session)
        {
            apartamentoDAO = new PRT_ApartamentoDAO(session);
        }

        public void salvarLista(int codigoCliente, List<Acesso_UnidadeDTO> unidades)
        {
            var listaApt = apartamentoDAO.RetornaApartamentoPorCliente(codigoCliente);

            foreach (var item in unidades)
            {
                var apto = listaApt.Where(w => w.CodigoIntegracao == item.IDScondUnidade).FirstOrDefault();

                apto = apto != null ? item.Convert(apto) : item.New();
                apto.CodigoCliente = codigoCliente;

                apartamentoDAO.salvarOuAtualizar(apto);
            }
        }
    }
}
