using Rennerio.API.Classes.Acesso;
using Rennerio.DataAccess.V2;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.API.Services.V3
{
    /// <summary>
    /// Syncs incoming residents into the client's units, as AcessoVeiculoService does for vehicles: the
    /// unit by IDScondUnidade, the resident by CodigoPessoa, both against CodigoIntegracao.
    /// </summary>
    public class AcessoPessoaService
    {
        private readonly PRT_ResidenteDAO residenteDAO;
        private readonly PRT_ApartamentoDAO apartamentoDAO;

        public AcessoPessoaService(ISession session)
        {
            residenteDAO = new PRT_ResidenteDAO(session);
            apartamentoDAO = new PRT_ApartamentoDAO(session);
        }

        public void salvarLista(int codigoCliente, List<Acesso_PessoaDTO> pessoas)
        {
            var listaApt = apartamentoDAO.RetornaApartamentoPorCliente(codigoCliente);
            var residentes = residenteDAO.retornaListaPorCodigoCliente(codigoCliente);

            foreach (var item in pessoas)
            {
                // A resident whose unit is not among this client's units is skipped.
                var apto = listaApt.Where(w => w.CodigoIntegracao == item.IDScondUnidade).FirstOrDefault();

                if (apto != null)
                {
                    var residente = residentes.Where(w => w.CodigoIntegracao == item.CodigoPessoa).FirstOrDefault();

                    residente = residente != null ? item.Convert(residente) : item.New();
                    residente.CodigoCliente = codigoCliente;
                    residente.CodigoUnidade = apto.IDUnidade;
                    residente.NumeroApartamento = apto.NumeroApartamento;

                    residenteDAO.salvarOuAtualizar(residente);
                }
            }
        }
    }
}
