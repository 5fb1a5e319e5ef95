/*
 * Supports importing a face photo for a person. It lists the client's people, checks whether the
 * selected person already has a stored image, and saves View.Foto as that image. It also saves the
 * device list held by the view. View.PessoaSelecionada and View.Foto must be set before the photo
 * calls. Saving either updates the existing image record in place or creates a new one and links
 * its code back to the person.
 */
using Rennerio.Classes;

using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class ImportarFacialControlIDNegocios : DominioNegocios<IImportarFacialControlIDView>
    {
        readonly PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        readonly PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();
        readonly PRT_DispositivoDAO dispositivoDAO = new PRT_DispositivoDAO();

        private PRT_ImagemDTO Foto { get; set; }

        public ImportarFacialControlIDNegocios(IImportarFacialControlIDView view) : base(view)
        {
        }

        /// <summary>
        /// On failure the error is logged and View.Pessoas is left unchanged.
        /// </summary>
        public void RetornaListaPessoas()
        {
            try
            {
                View.Pessoas = pessoaDAO.RetornaListaPorCliente(View.CodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaPessoas");

                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when an image record exists for the selected person's CodigoImagem;
        /// exceptions propagate to the caller.
        /// </summary>
        public bool RetornaFotoPessoa()
        {
            try
            {
                PRT_ImagemDTO imagem = null;

                imagem = imagemDAO.RetornaImagemPorCodigo(View.PessoaSelecionada.CodigoImagem);

                if (imagem != null)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// In the update branch the person is not saved again, because its CodigoImagem already
        /// points at the image. In the insert branch the order matters: the DTO returned by the DAO
        /// replaces View.Foto, its Codigo is copied to the person, and only then is the person
        /// saved, so the person links to the new record. Any exception, including a null View.Foto
        /// or PessoaSelecionada, becomes false with nothing logged.
        /// </summary>
        public bool SalvarFotoPessoa()
        {
            try
            {
                PRT_ImagemDTO imagem = null;

                imagem = imagemDAO.RetornaImagemPorCodigo(View.PessoaSelecionada.CodigoImagem);

                if (imagem != null)
                {
                    imagem.Imagem = View.Foto.Imagem;

                    imagemDAO.GravarOuAtualizar(imagem, UsuarioConectado.NomeUsuario, true, "IMPORTAR FACIAL CONTROLID", "");
                }
                else
                {
                    imagem = new PRT_ImagemDTO();

                    imagem.Imagem = View.Foto.Imagem;

                    View.Foto = imagemDAO.GravarOuAtualizar(imagem, UsuarioConectado.NomeUsuario, true, "IMPORTAR FACIAL CONTROLID", "");

                    View.PessoaSelecionada.CodigoImagem = View.Foto.Codigo;

                    pessoaDAO.GravarOuAtualizar(View.PessoaSelecionada, UsuarioConectado.NomeUsuario, true, "IMPORTAR FACIAL CONTROLID", "");
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Saves each device in turn; an empty list returns true. If one save throws, the exception
        /// propagates and devices saved before it stay saved.
        /// </summary>
        public bool SalvarDispositivo()
        {
            try
            {
                foreach (PRT_DispositivoDTO dispositivo in View.ListaDispositivos)
                {
                    dispositivoDAO.GravarOuAtualizar(dispositivo, UsuarioConectado.NomeUsuario, true, "IMPORTAR FACIAL CONTROLID", "");
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
