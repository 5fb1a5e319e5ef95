/*
 * Loads what the LPR plate-sending screen needs. The vehicle list and the LPR device list for
 * View.CodigoCliente are written into the view, and a vehicle's owner is fetched by person code.
 * The view's client code must be set before the list calls. Every failure reaches the caller,
 * since the catch blocks only rethrow.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Integracoes;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Movimentacoes;

using System;


namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class EnvioPlacasLPRNegocios : DominioNegocios<IEnvioPlacaLPRView>
    {
        private readonly PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        private readonly PRT_VeiculoDAO veiculosDAO = new PRT_VeiculoDAO();
        private readonly PRO_IntelbrasLPRDAO lprDAO = new PRO_IntelbrasLPRDAO();

        public EnvioPlacasLPRNegocios(IEnvioPlacaLPRView view) : base(view)
        {
           
        }


        public void RetornaListaVeiculos()
        {
            try
            {
                View.Veiculos = veiculosDAO.RetornaListaPorCliente(View.CodigoCliente);
            }
            catch (Exception)
            {

                throw;
            }
          
        }

        public void RetornaListaLPR()
        {
            try
            {
                View.ListaLPR = lprDAO.RetornaListaPorCliente(View.CodigoCliente);
            }
            catch (Exception)
            {

                throw;
            }

        }

       
        /// <summary>
        /// Looks the person up by code alone, with no client filter.
        /// </summary>
        public PRT_PessoaDTO RetornaPessoaVeiculo(int pCodigoPessoa)
        {
            return pessoaDAO.RetornarPorCodigo(pCodigoPessoa);
        }
    }
}
