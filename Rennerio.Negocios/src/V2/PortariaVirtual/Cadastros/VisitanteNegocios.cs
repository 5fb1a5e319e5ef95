/*
 * Handles visitor records for a client, with each visitor's photo kept as a separate image record
 * linked through CodigoImagem. A save first stores the photo when one is supplied as a base64
 * string. It then writes the visitor with an audit snapshot of its previous state, reloads the
 * client's visitor list and clears View.Visitante. Deleting removes the linked image before the
 * visitor. Errors are logged and turned into false or null results rather than thrown.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Framework.Push;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// Classe de negócios Visitante.
    /// </summary>
    public class VisitanteNegocios : DominioNegocios<IVisitanteView>
    {
        #region COMPONENTES DE ACESSO A DADOS

        PRT_VisitanteDAO visitanteDAO = new PRT_VisitanteDAO();
        PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();

        #endregion

        /// <summary>
        /// Construtor com injeção da view.
        /// </summary>
        /// <param name="view">View a ser utilizada.</param>
        public VisitanteNegocios(IVisitanteView view) : base(view) { }

        /// <summary>
        /// Metodo responsável por retornar lista de visitante
        /// </summary>
        public void RetornaListaVisitante(Int32 pCodigoCliente)
        {
            try
            {
                // Passes the three text filters empty, so the list depends only on the client
                // code. On failure View.ListaVisitantes is left unchanged.
                View.ListaVisitantes = visitanteDAO.RetornaVisitanteListaFiltro(pCodigoCliente, "", "", "");
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Lista", e, "RetornaListaVisitante");
                System.Diagnostics.Debug.Print(e.Message);
            }
        }

        /// <summary>
        /// Metodo responsável por salvar ou atualziar um visitante
        /// </summary>
        /// <returns></returns>
        public Boolean SalvarOuAtualziarVisitante(String pBase = null)
        {
            try
            {
                PRT_VisitanteDTO visitante = View.Visitante;

                // The image is saved before the visitor so the visitor write already carries the
                // image code. With no base64 string the existing link is kept.
                if (pBase != null)
                {
                    PRT_ImagemDTO imagemVisitante = SalvarOuAtulizarImagem(visitante.CodigoImagem, pBase);
                    visitante.CodigoImagem = imagemVisitante.Codigo;
                }
                
                String log = "";
                //pega objeto na base para comparar
                if (View.Visitante?.Codigo > 0)
                {
                    PRT_VisitanteDTO visitanteOld = visitanteDAO.RetornarPorCodigo(View.Visitante.Codigo);
                    if (visitanteOld != null && visitanteOld.Codigo > 0)
                        log = RetornaLogObjeto(visitanteOld);
                }
                //grava ou atualiza objeto
                visitante = visitanteDAO.GravarOuAtualizar(visitante, UsuarioConectado.NomeUsuario, true, "CADASTRAR - VISITANTE", log);

                // When the base-class check for this client and the visitor's Local returns true,
                // a NotificationVisitante is filled with a title and a body naming the visitor.
                if (RetornaListaUsuariosApartamento(visitante.CodigoCliente, visitante.Local))
                {
                    NotificationVisitante n = new NotificationVisitante();
                    n.TitleMensagem = "NOVO CADASTRO";
                    n.BodyMensagem = "O(A) " + visitante.NomeVisitante + " foi cadastrado em seu apartamento";
                }

                // Reloads with the client code from the saved visitor rather than
                // View.CodigoCliente.
                RetornaListaVisitante(visitante.CodigoCliente);
                View.Visitante = null;

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualziarVisitante");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Metodo responsável por salvar ou atualizar imagem do visitante
        /// </summary>
        /// <param name="pCodigoImagem">Código da Imagem</param>
        /// <param name="pBase">Base 64</param>
        /// <returns></returns>
        public PRT_ImagemDTO SalvarOuAtulizarImagem(Int32 pCodigoImagem, String pBase)
        {
            try
            {
                // A found record is overwritten in place and keeps its own client code; only a
                // newly created record takes View.CodigoCliente.
                PRT_ImagemDTO imagem = imagemDAO.RetornarPorCodigo(pCodigoImagem);

                if (imagem == null)
                    imagem = new PRT_ImagemDTO { CodigoCliente = View.CodigoCliente };

                // Convert.FromBase64String throws FormatException on text that is not valid
                // base64. The catch then logs it and the method returns null.
                imagem.Imagem = Convert.FromBase64String(pBase);
                imagem.Rosto = false;

                return imagemDAO.GravarOuAtualizar(imagem, UsuarioConectado.NomeUsuario, true, "", "");
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtulizarImagem");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Metodo responsável por excluir um visitante
        /// </summary>
        /// <returns></returns>
        public Boolean ExcluirVisitante()
        {
            try
            {
                PRT_VisitanteDTO visitante = View.Visitante;

                // The image is deleted first. ExcluirImagem catches its own errors and its result
                // is ignored, so the visitor is deleted even if the image delete failed.
                if (visitante.CodigoImagem > 0)
                    ExcluirImagem(visitante.CodigoImagem);

                visitanteDAO.Excluir(visitante, UsuarioConectado.NomeUsuario, true, "CADASTRAR - VISITANTE");

                // Uses the client code of the visitor taken from the view, before the view is
                // cleared on the next line.
                RetornaListaVisitante(visitante.CodigoCliente);
                View.Visitante = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirVisitante");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Metodo responsável por excluir uma imagem
        /// </summary>
        /// <param name="pCodigoImagem"></param>
        /// <returns></returns>
        public Boolean ExcluirImagem(Int32 pCodigoImagem)
        {
            try
            {
                PRT_ImagemDTO imagem = imagemDAO.RetornarPorCodigo(pCodigoImagem);

                // Returns true only when a record was found and the delete call returned. A
                // missing record or any exception gives false.
                if (imagem != null)
                {
                    imagemDAO.Excluir(imagem, UsuarioConectado.NomeUsuario, true, "");
                    return true;
                }
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirImagem");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }
    }
}
