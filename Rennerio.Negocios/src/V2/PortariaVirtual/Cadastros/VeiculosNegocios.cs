/*
 * Manages vehicle records for the unit shown in IVeiculosView, together with each vehicle's photo,
 * which is stored as a separate image record. Every list loader and the route loader read
 * View.Unidade.CodigoCliente, so View.Unidade must be set before calling any of them, and before
 * the save and delete methods that reload the list. Saving writes the vehicle first, then
 * optionally writes its image and writes the vehicle again with the new image code. List loaders
 * log and rethrow errors, while save and delete log them and return false.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Drawing.Imaging;
using Rennerio.Framework.Push;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{

    public class VeiculosNegocios : DominioNegocios<IVeiculosView>
    {
        #region COMPONENTES DE DATAACCESS

        PRT_VeiculoDAO VeiculoDAO = new PRT_VeiculoDAO();
        PRT_ImagemDAO ImagemDAO = new PRT_ImagemDAO();
        PRO_RotaUniversalDAO RotasDAO = new PRO_RotaUniversalDAO();

        #endregion
        /// <summary>
        /// Construtor com injeção da view.
        /// </summary>
        /// <param name="view">View a ser utilizada.</param>
        public VeiculosNegocios(IVeiculosView view) : base(view) { }

        /// <summary>
        /// Metodo responsável por retornar lista de veiculos de visitantes por cliente
        /// </summary>
        public void RetornaListaVeiculosPorCodigo()
        {
            try
            {
                // Throws if View.Unidade is null; the exception is logged and rethrown to the
                // caller.
                View.ListaVeiculos = VeiculoDAO.RetornaListaVeiculosVisitantesPorCliente(View.Unidade.CodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Lista", e, "RetornaListaVeiculosPorCodigo");
                throw e;
            }
        }

        /// <summary>
        /// Metodo responsável por retornar lista de veiculos por unidade
        /// </summary>
        public void RetornaListaVeiculosPorCodigoCliente()
        {
            try
            {
                // Filters by both the unit's client code and its apartment number, so only that
                // unit's vehicles appear. Save and delete reload the list through this method.
                View.ListaVeiculos = VeiculoDAO.RetornaListaPorClienteApartamento(View.Unidade.CodigoCliente, View.Unidade.NumeroApartamento);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Lista", e, "RetornaListaVeiculosPorCodigo");
                throw e;
            }
        }

        /// <summary>
        /// Metodo responsável por retornar lista de veiculos e visitantes por cliente
        /// </summary>
        public void RetornaListaVeiculosPorClienteEVisitante()
        {
            try
            {
                View.ListaVeiculos = VeiculoDAO.RetornaListaPorClienteEVisitante(View.Unidade.CodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Lista", e, "RetornaListaVeiculosPorCodigo");
                throw e;
            }
        }

        /// <summary>
        /// Metodo responsável por retornar lista de rotas
        /// </summary>
        public void RetornaListaRotas()
        {
            View.Rotas = RotasDAO.RetornaListaRotaPorCliente(View.Unidade.CodigoCliente);
        }

        /// <summary>
        /// Metodo responsável por Salvar ou Atualizar um veiculo
        /// </summary>
        /// <param name="pImagem">Imagem do veiculo</param>
        /// <returns></returns>
        public Boolean SalvarAtualizarVeiculo(System.Drawing.Image pImagem = null)
        {
            try
            {
                // Empty for a new vehicle. For a stored one (Codigo above zero) it holds the
                // serialized state read before the write, which is passed as the audit entry's
                // previous values.
                String log = "";
                //pega objeto na base para comparar
                if (View.Veiculo != null && View.Veiculo.Codigo > 0)
                {
                    PRT_VeiculoDTO veiculoOld = VeiculoDAO.RetornarPorCodigo(View.Veiculo.Codigo);
                    if (veiculoOld != null && veiculoOld.Codigo > 0)
                        log = RetornaLogObjeto(veiculoOld);
                }
                //grava ou atualiza objeto
                PRT_VeiculoDTO Veiculos = VeiculoDAO.GravarOuAtualizar(View.Veiculo, UsuarioConectado.NomeUsuario, true, "CADASTRAR - VEICULO", log);

                // From here on the DTO returned by the write is used, not View.Veiculo. With no
                // image argument the method skips straight to clearing the view and reloading.
                if (pImagem != null)
                {
                    PRT_ImagemDTO imagem = null;

                    // Reuses the vehicle's current image record when it has one, so the photo is
                    // overwritten in place. With no code, or no record found, a new image record
                    // is created.
                    if (Veiculos.CodigoImagem > 0)
                        imagem = ImagemDAO.RetornarPorCodigo(Veiculos.CodigoImagem);

                    if (imagem == null)
                        imagem = new PRT_ImagemDTO();

                    // The cast throws if the image is not a Bitmap. The vehicle has already been
                    // written at that point, so the method returns false with the vehicle saved
                    // and no new image linked.
                    imagem.Imagem = UtilClasses.ConverteImagemEmArray((System.Drawing.Bitmap)pImagem, null);
                    imagem.CodigoCliente = Veiculos.CodigoCliente;

                    imagem = ImagemDAO.GravarOuAtualizar(imagem, UsuarioConectado.NomeUsuario);

                    Veiculos.CodigoImagem = imagem.Codigo;

                    // A second write of the same vehicle, through the two-argument overload, to
                    // store the image code.
                    VeiculoDAO.GravarOuAtualizar(Veiculos, UsuarioConectado.NomeUsuario);
                }

                // Cleared before the reload, which reads View.Unidade rather than View.Veiculo, so
                // this order does not affect the list.
                View.Veiculo = null;
                RetornaListaVeiculosPorCodigoCliente();
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarAtualizarVeiculo");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Metodo responsavel por retornar o veiculo que esta na view
        /// </summary>
        /// <returns></returns>
        public PRT_VeiculoDTO retornaVeiculoView()
        {
            // Returns the vehicle the view currently holds, or null after a save or delete has
            // cleared it.
            var storeVeiculo = View.Veiculo;
            try
            {
                return storeVeiculo;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarAtualizarVeiculo");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return storeVeiculo;
        }

        /// <summary>
        /// Metodo responsável por excluir um veiculo
        /// </summary>
        /// <returns></returns>
        public Boolean ExcluirVeiculo()
        {
            try
            {

                // The list is reloaded only if the delete call does not throw.
                VeiculoDAO.Excluir(View.Veiculo, UsuarioConectado.NomeUsuario, true, "CADASTRAR - VEICULO");

                View.Veiculo = null;
                RetornaListaVeiculosPorCodigoCliente();
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirVeiculo");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Metodo que consulta imagens por código
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns></returns>
        public System.Drawing.Image RetornaImagemPorCodigo(Int32 pCodigo)
        {
            try
            {
                PRT_ImagemDTO imagem = ImagemDAO.RetornarPorCodigo(pCodigo);

                // Returns null when no image record matches. Otherwise the stored bytes are
                // converted back to an Image, and any conversion error is logged and rethrown.
                if (imagem != null)
                    return UtilClasses.ConverteArrayEmImagem(imagem.Imagem);

                return null;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Imagem", e, "RetornaImagemPorCodigo");
                throw e;
            }
        }
    }
}
