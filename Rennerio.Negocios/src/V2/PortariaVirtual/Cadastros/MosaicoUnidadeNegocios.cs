/*
 * Handles a unit's "mosaic" screen: it lists the residents, employees and authorized people of the
 * unit the view currently holds, saves that unit with an optional picture, and reads or saves
 * images. Every lookup is keyed by View.Unidade's CodigoCliente and NumeroApartamento, so the view
 * must have a unit set before any call. When a picture is given, the image record is written first
 * and its generated code is copied onto the unit before the unit is saved, so the unit row points
 * at it. Save failures are logged and reported as false instead of being thrown.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class MosaicoUnidadeNegocios : DominioNegocios<IMosaicoUnidadeView>
    {
        public MosaicoUnidadeNegocios(IMosaicoUnidadeView view)
            : base(view)
        {
        }

        private PRT_ImagemDAO imageDAO = new PRT_ImagemDAO();
        private PRT_ResidenteDAO residenteDAO = new PRT_ResidenteDAO();
        private PRT_FuncionarioDAO funcionarioDAO = new PRT_FuncionarioDAO();
        private PRT_AutorizadoDAO autorizadoDAO = new PRT_AutorizadoDAO();
        private PRT_ApartamentoDAO unidadeDAO = new PRT_ApartamentoDAO();

        /// <summary>
        /// The three unit lookups have no try block, so a null View.Unidade or any DAO exception
        /// reaches the caller.
        /// </summary>
        public List<PRT_ResidenteDTO> retornaListaResidentePorUnidade()
        {
            return residenteDAO.RetornaListaPorClienteApartamento(View.Unidade.CodigoCliente, View.Unidade.NumeroApartamento);
        }
        public List<PRT_FuncionarioDTO> retornaListaFuncionarioPorUnidade()
        {
            return funcionarioDAO.RetornaListaPorClienteApartamento(View.Unidade.CodigoCliente, View.Unidade.NumeroApartamento);
        }
        public List<PRT_AutorizadoDTO> retornaListaAutorizadoPorUnidade()
        {
            return autorizadoDAO.RetornaListaPorClienteApartamento(View.Unidade.CodigoCliente, View.Unidade.NumeroApartamento);
        }

        /// <summary>
        /// Returns true only when every write in the block completes; any exception is logged and
        /// turned into false.
        /// </summary>
        public bool SalvarOuAtualizarUnidade(Bitmap pImage)
        {
            try
            {
                // A null bitmap leaves the picture alone, and only the unit record below is
                // written.
                if (pImage != null)
                {
                    PRT_ImagemDTO imagem = null;
                    // A positive CodigoImagem means the unit already has a picture, so that record
                    // is reused and overwritten. A code of 0, or a lookup that returns null, falls
                    // through to a new DTO.
                    if (View.Unidade.CodigoImagem > 0)
                        imagem = imageDAO.RetornarPorCodigo(View.Unidade.CodigoImagem);
                    if (imagem == null)
                        imagem = new PRT_ImagemDTO();
                    imagem.Imagem = UtilClasses.ConverteImagemEmArray(pImage);
                    imagem.CodigoCliente = View.Unidade.CodigoCliente;
                    // The saved DTO returned here carries the Codigo the unit must reference. It
                    // is written with false and empty log texts, so only the unit save carries the
                    // "Mosaico unidade" text.
                    imagem = imageDAO.GravarOuAtualizar(imagem, UsuarioConectado.NomeUsuario, false, "", "");
                    // This must come before the unit save so the new or updated image code is
                    // stored with the unit. It is set in memory even if the unit save then throws.
                    View.Unidade.CodigoImagem = imagem.Codigo;
                }
                unidadeDAO.GravarOuAtualizar(View.Unidade, UsuarioConectado.NomeUsuario, true, "Mosaico unidade", "");
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarUnidade");
                Debug.Print(e.Message);
            }
            return false;
        }


        /// <summary>
        /// Unlike the save methods, this has no catch, so lookup errors propagate.
        /// </summary>
        public PRT_ImagemDTO retornaImagemPorCodigo(int pCodigoImagem)
        {
            return imageDAO.RetornarPorCodigo(pCodigoImagem);
        }

        /// <summary>
        /// Saves the given image with an audit entry whose prior-state text is taken from the
        /// stored unit, not from the image.
        /// </summary>
        public bool SalvarOuAtualizarImagem(PRT_ImagemDTO pImagem)
        {
            try
            {
                var old = "";
                // The null-conditional makes a missing Unidade compare as false, leaving old
                // empty. A unit with CodigoBloco 0 also skips the lookup.
                if (View.Unidade?.CodigoBloco>0)
                {
                    var oldEnreco = unidadeDAO.RetornarPorCodigo(View.Unidade.IDUnidade);
                    if (oldEnreco != null && oldEnreco.CodigoBloco > 0)
                        old = RetornaLogObjeto(oldEnreco);
                }
                // old is empty unless the stored unit was found with a positive CodigoBloco.
                imageDAO.GravarOuAtualizar(pImagem, UsuarioConectado.NomeUsuario, true, "CADASTRAR - MOSAICO UNIDADE", old);

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarImagem");
                Debug.Print(e.Message);
            }
            return false;
        }
    }
}
