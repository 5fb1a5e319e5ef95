using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Framework.Push;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// Classe de negócios Unidade.
    /// </summary>
    public class UnidadeNegocios : DominioNegocios<IUnidadeView>
    {
        #region COMPONENTES DE ACESSO A DADOS

        PRT_BlocoDAO blocoDAO = new PRT_BlocoDAO();
        PRT_ApartamentoDAO unidadeDAO = new PRT_ApartamentoDAO();
        PRO_RotaUniversalDAO rotaDAO = new PRO_RotaUniversalDAO();
        PRT_ResidenteDAO ResidenteDAO = new PRT_ResidenteDAO();
        PRT_FuncionarioDAO FuncionarioDAO = new PRT_FuncionarioDAO();
        PRT_AutorizadoDAO AutorizadoDAO = new PRT_AutorizadoDAO();
        PRT_PessoaDAO PessoaDAO = new PRT_PessoaDAO();

        #endregion

        /// <summary>
        /// Construtor com injeção da view.
        /// </summary>
        /// <param name="view">View a ser utilizada.</param>
        public UnidadeNegocios(IUnidadeView view) : base(view) { }

        /// <summary>
        /// Metodo responsável por retornar a lista de rotas conforme o cliente.
        /// </summary>
        public void RetornaListaRotas()
        {
            View.ListaRotas = rotaDAO.RetornaListaRotaPorCliente(View.CodigoCliente);
        }

        /// <summary>
        /// Metodo responsável por buscar as unidades por cliente
        /// </summary>
        public void RetornaUnidadePorCliente()
        {
            View.ListaUnidades = unidadeDAO.RetornarListaPorCodigoCliente(View.CodigoCliente);
        }

        /// <summary>
        /// Metodo responsável por retornar a lista de blocos
        /// </summary>
        /// <returns></returns>
        public List<PRT_BlocoDTO> RetornaListaBlocoPorCliente()
        {
            return blocoDAO.RetornaListaPorCodigoCliente(View.CodigoCliente);
        }

        /// <summary>
        /// Metodo que retorna uma unidade por codigo cliente e número do apartamento.
        /// </summary>
        /// <param name="pUnidade"></param>
        /// <returns></returns>
        public PRT_ApartamentoDTO RetornaUnidadePorClienteUnidade(String pUnidade)
        {
            try
            {
                // Exceptions are logged and then rethrown, unlike the save and delete methods,
                // which return false.
                return unidadeDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(View.CodigoCliente, pUnidade);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Lista", e, "RetornaUnidadePorClienteUnidade");
                GravarLogErro(Application.ProductName, GetType().Name, "", e, "");
                throw e;
            }
        }

        /// <summary>
        /// Metodo responsável por salvar ou atualziar uma unidade
        /// </summary>
        /// <returns></returns>
        public Boolean SalvarUnidade()
        {
            try
            {
                // Stays empty for new units, so the stored log only compares against a previous
                // record that exists.
                string log = "";
                //pega objeto na base para comparar
                if (View.Unidade?.IDUnidade > 0)
                {
                    PRT_ApartamentoDTO unidadeOld = unidadeDAO.RetornarPorCodigo(View.Unidade.IDUnidade);
                    if (unidadeOld != null && unidadeOld.IDUnidade > 0)
                        log = RetornaLogObjeto(unidadeOld);
                }
                //grava ou atualiza objeto
                PRT_ApartamentoDTO unidade = unidadeDAO.GravarOuAtualizar(View.Unidade, UsuarioConectado.NomeUsuario, true, "CADASTRAR - UNIDADE", log);
                // The list is reloaded before the selection is cleared so the view reflects the
                // saved unit.
                RetornaUnidadePorCliente();
                View.Unidade = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarUnidade");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Metodo responsável por excluir uma unidade
        /// </summary>
        /// <returns></returns>
        public Boolean ExcluirUnidade()
        {
            try
            {
                // Callers are expected to check ValidaExclusao first; this method does no
                // occupancy check of its own.
                unidadeDAO.Excluir(View.Unidade, UsuarioConectado.NomeUsuario, true, "CADASTRAR - UNIDADE");
                RetornaUnidadePorCliente();
                View.Unidade = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirUnidade");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Metodo responsável por validar a exclusão de uma unidade
        /// </summary>
        /// <param name="pUnidade"></param>
        /// <returns></returns>
        public Boolean ValidaExclusao(String pUnidade)
        {
            try
            {
                // Deletion is allowed only when the combined count of residents, employees and
                // authorised people is zero.
                Int32 QuantidadeCadastrada = RetornaQtdPessoasCadastrados(pUnidade);

                // Any failure inside the count or here returns false, so a unit is never reported
                // deletable when counting fails.
                return QuantidadeCadastrada > 0 ? false : true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Validar", e, "ValidaExclusao");
                System.Diagnostics.Debug.Print(e.Message);
            }
            // Reached only after an exception, which blocks the deletion.
            return false;
        }

        /// <summary>
        /// Metodo responável por retornar quantidade de pessoas cadastrados
        /// </summary>
        /// <param name="pUnidade"></param>
        /// <returns></returns>
        public Int32 RetornaQtdPessoasCadastrados(String pUnidade)
        {
            // All three counts use the view's client code together with the unit number, so the
            // same number under another client is not counted.
            try
            {
                Int32 QuantidadeResidentes = ResidenteDAO.RetornaQuantidadePorClienteUnidade(View.CodigoCliente, pUnidade);

                Int32 QuantidadeFuncionarios = FuncionarioDAO.RetornaQuantidadePorClienteUnidade(View.CodigoCliente, pUnidade);

                Int32 QuantidadeAutorizados = AutorizadoDAO.RetornaQuantidadePorClienteUnidade(View.CodigoCliente, pUnidade);

                // Sums the three counts; for example 2 residents, 1 employee and 0 authorised
                // people give 3, which blocks deletion.
                return QuantidadeResidentes + QuantidadeFuncionarios + QuantidadeAutorizados;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Quantidade", e, "RetornaQtdPessoasCadastrados");
                System.Diagnostics.Debug.Print(e.Message);
                throw;
            }
        }
    }
}
