/*
 * Imports a batch of vehicles for one client. Each incoming record is matched to one of the
 * client's apartments by integration code, and then either updates an existing vehicle or creates
 * a new one. The apartment and vehicle lists are loaded once before the loop, and each vehicle is
 * saved on its own as it is processed.
 */
using Rennerio.API.Classes.Acesso;
using Rennerio.API.Repository;
using Rennerio.Classes;
using Rennerio.DataAccess.V2;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Rennerio.API.Services.V3
{
    public class AcessoVeiculoService
    {
        private readonly PRT_VeiculoDAO veiculoDAO;
        private readonly PRT_ApartamentoDAO apartamentoDAO;

        public AcessoVeiculoService(ISession session)
        {
            veiculoDAO = new PRT_VeiculoDAO(session);
            apartamentoDAO = new PRT_ApartamentoDAO(session);
        }

        public void salvarLista(int codigoCliente, List<Acesso_VeiculoDTO> veiculos)
        {
            var listaApt = apartamentoDAO.RetornaApartamentoPorCliente(codigoCliente);
            var veiculosAtivos = veiculoDAO.retornaListaPorCodigoCliente(codigoCliente);

            foreach (var item in veiculos)
            {
                // A record whose IDScondUnidade matches no apartment's CodigoIntegracao is skipped
                // without error.
                var apto = listaApt.Where(w => w.CodigoIntegracao == item.IDScondUnidade).FirstOrDefault();

                if (apto != null)
                {
                    // Only vehicles already returned for this client, or saved earlier in this
                    // batch, can be updated; any other code produces a new record.
                    var veiculo = veiculosAtivos.Where(w => w.CodigoIntegracao == item.CodigoVeiculo).FirstOrDefault();

                    if (veiculo != null)
                        veiculo = item.Convert(veiculo);
                    else
                        veiculo = item.New();

                    // Removing and then re-adding keeps one entry per vehicle in veiculosAtivos,
                    // pointing at the saved object. For a new vehicle the removal finds nothing.
                    veiculosAtivos.Remove(veiculo);
                    // These three fields are set after Convert or New, so the client and the
                    // matched apartment override whatever values the incoming record carried.
                    veiculo.CodigoCliente = codigoCliente;
                    veiculo.CodigoUnidade = apto.IDUnidade;
                    veiculo.NumeroApartamento = apto.NumeroApartamento;
                   
                    veiculoDAO.salvarOuAtualizar(veiculo);
                    veiculosAtivos.Add(veiculo);
                }

            }

        }


    }
}
