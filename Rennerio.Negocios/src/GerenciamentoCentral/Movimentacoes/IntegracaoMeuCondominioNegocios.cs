/*
 * Reads a client's registration data for an integration screen: clients, apartments, residents,
 * employees, authorized people, vehicles, app users, the corpo diretivo list and system
 * parameters. Each DAO is created once in the constructor and reused by every call. Only
 * retornaClientes writes to the view, by binding a simplified client list; the other methods
 * return their lists to the caller. No method here catches exceptions, so failures go straight to
 * the caller.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.GerenciamentoCentral.Movimentacoes;
using System.Collections.Generic;

namespace Rennerio.Negocios.GerenciamentoCentral.Movimentacoes
{
    /// <summary>
    /// Derives from BaseComponenteNegocios rather than DominioNegocios, so it implements onLoad
    /// itself.
    /// </summary>
    public class IntegracaoMeuCondominioNegocios : BaseComponenteNegocios<IIntegracaoMeuCondominioView>
    {
        private readonly PRT_ClienteDAO clienteDAO;
        private readonly PRT_ApartamentoDAO apartamentoDAO;
        private readonly PRT_ResidenteDAO residenteDAO;
        private readonly ADM_ParametroDAO parametroDAO;
        private readonly PRT_FuncionarioDAO funcionarioDAO;
        private readonly PRT_AutorizadoDAO autorizadoDAO;
        private readonly PRT_VeiculoDAO veiculoDAO;
        private readonly APT_UsuarioDAO usuarioAppDAO;
        private readonly PRT_InformacaoClienteDAO informacaoClienteDAO;

        public IntegracaoMeuCondominioNegocios(IIntegracaoMeuCondominioView view)
            : base(view)
        {
            clienteDAO = new PRT_ClienteDAO();
            apartamentoDAO = new PRT_ApartamentoDAO();
            residenteDAO = new PRT_ResidenteDAO();
            parametroDAO = new ADM_ParametroDAO();
            funcionarioDAO = new PRT_FuncionarioDAO();
            autorizadoDAO = new PRT_AutorizadoDAO();
            veiculoDAO = new PRT_VeiculoDAO();            
            usuarioAppDAO = new APT_UsuarioDAO();
            informacaoClienteDAO = new PRT_InformacaoClienteDAO();
        }

        /// <summary>
        /// Left empty, so nothing is loaded until retornaClientes is called.
        /// </summary>
        public override void onLoad()
        {

        }

        public void retornaClientes()
        {
            View.bindingSource.DataSource = clienteDAO.RetornaListaClientesSimplificado();
        }

        public List<PRT_ApartamentoDTO> retornaListaApartamentos(int codigoCliente)
        {
            return apartamentoDAO.RetornarListaPorCodigoCliente(codigoCliente);
        }

        /// <summary>
        /// Residents, employees, authorized people and vehicles are filtered by client code and
        /// apartment number as a string; apartments, app users and the corpo diretivo list need
        /// only the client code.
        /// </summary>
        public List<PRT_ResidenteDTO> retornaListaResidentes(int codigoCliente, string numeroApartamento)
        {
            return residenteDAO.RetornaListaPorClienteApartamento(codigoCliente, numeroApartamento);
        }

        public List<PRT_FuncionarioDTO> retornaListaFuncionarios(int codigoCliente, string numeroApartamento)
        {
            return funcionarioDAO.RetornaListaPorClienteApartamento(codigoCliente, numeroApartamento);
        }

        public List<PRT_AutorizadoDTO> retornaListaAutorizados(int codigoCliente, string numeroApartamento)
        {
            return autorizadoDAO.RetornaListaPorClienteApartamento(codigoCliente, numeroApartamento);
        }

        public List<PRT_VeiculoDTO> retornaListaVeiculos(int codigoCliente, string numeroApartamento)
        {
            return veiculoDAO.RetornaListaPorClienteApartamento(codigoCliente, numeroApartamento);
        }

        public List<APT_UsuarioDTO> usuarioApp(int codigoCliente)
        {
            return usuarioAppDAO.RetornaListaPorCliente(codigoCliente);
        }

        public List<PRT_InformacaoClienteDTO> retornaListaCorpoDiretivo(int codigoCliente)
        {
            return informacaoClienteDAO.RetornaListaPorCliente(codigoCliente);
        }

        /// <summary>
        /// Not cached: each read of the property queries the DAO again, so read it once into a
        /// local variable when several fields are needed.
        /// </summary>
        public ADM_ParametroDTO Parametro { get { return parametroDAO.RetornaParametro(); } }
    }
}
