/*
 * Runs the resident registration screen by reading the current apartment or the selected resident
 * from the IResidenteView, calling the DAO fields, and writing results back to the view. A save
 * runs in a fixed order: the optional photo first, so its code can be stored on the resident, then
 * the resident row with a before-image for the change log, then the linked person record keyed by
 * the resident's code, then a list reload and a cleared selection. A delete walks the same links
 * the other way: person records, then the photo, then the resident row. Failures are logged
 * through GravarLogErro and reported as false or null rather than thrown, except in
 * RetornaListaRotas and RetornaListaPerguntas, which have no catch.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Framework;
using Rennerio.Framework.Push;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class ResidenteNegocios : DominioNegocios<IResidenteView>
    {
        /// <summary>
        /// Each DAO is created once per instance and shared by every method. Every write in this
        /// class passes the connected user's name and true to the DAO.
        /// </summary>
        PRT_ResidenteDAO residenteDAO = new PRT_ResidenteDAO();
        PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();
        PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        ADM_PerguntasAcessoDAO perguntasAcessoDAO = new ADM_PerguntasAcessoDAO();
        PRO_RotaUniversalDAO rotaDAO = new PRO_RotaUniversalDAO();
        public ResidenteNegocios(IResidenteView view) : base(view)
        {

        }

        public void RetornaListaRotas()
        {
            // Routes are filtered by the apartment's client code, so View.Apartamento must be set
            // before this call. There is no catch, so DAO errors reach the caller.
            View.Rotas = rotaDAO.RetornaListaRotaPorCliente(View.Apartamento.CodigoCliente);
        }

        public void RetornaListaResidente()
        {
            try
            {
                // Residents are matched by both client code and apartment number. If the call
                // fails, the view's list keeps its previous contents.
                View.ListaResidente = residenteDAO.RetornaListaPorClienteApartamento(View.Apartamento.CodigoCliente, View.Apartamento.NumeroApartamento);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Lista", e, "RetornaListaResidente");
                System.Diagnostics.Debug.Print(e.Message);
            }
        }

        public PRT_ImagemDTO SalvarOuAtulizarImagem(int pCodigoImagem, string pBase)
        {
            try
            {
                // The existing image is looked up first so that an update reuses its row. When the
                // lookup returns null, a new image is created that belongs to the apartment's
                // client.
                PRT_ImagemDTO imagem = imagemDAO.RetornarPorCodigo(pCodigoImagem);

                if (imagem == null)
                    imagem = new PRT_ImagemDTO() { CodigoCliente = View.Apartamento.CodigoCliente };

                // pBase must be plain Base64 text. Anything else, such as a data-URI prefix, makes
                // FromBase64String throw, and the catch then returns null. Rosto is set to false
                // on every save through this path.
                imagem.Imagem = Convert.FromBase64String(pBase);
                imagem.Rosto = false;

                // The method returns the DTO the DAO gives back, not the local one, because the
                // caller reads its Codigo to link the photo to the resident.
                return imagemDAO.GravarOuAtualizar(imagem, UsuarioConectado.NomeUsuario, true);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtulizarImagem");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return null;
        }

        /// <summary>
        /// Keeps one person record of type "RESIDENTE" per resident, keyed by the resident's code,
        /// and copies the shown fields onto it. The person's change log takes the person's own
        /// before-image, so logAntes is replaced.
        /// </summary>
        public bool SalvarOuAtualizarPessoa(PRT_ResidenteDTO pResidenteDTO, string logAntes)
        {
            try
            {
                PRT_PessoaDTO pessoa = pessoaDAO.RetornaListaPorTipoeReferencia("RESIDENTE", pResidenteDTO.Codigo);

                // The before-image is taken before any field is copied, so the log holds the old
                // values. An empty string marks a newly created person.
                logAntes = pessoa != null ? RetornaLogObjeto(pessoa) : "";

                if (pessoa == null)
                    pessoa = new PRT_PessoaDTO();

                pessoa.CodigoReferencia = pResidenteDTO.Codigo;
                pessoa.TipoReferencia = "RESIDENTE";
                pessoa.Nome = pResidenteDTO.Nome;
                pessoa.Celular = pResidenteDTO.CelularUm;
                pessoa.CodigoImagem = pResidenteDTO.CodigoImagem;
                pessoa.CodigoCliente = pResidenteDTO.CodigoCliente;
                // Unidade gets the apartment number and CodigoUnidade gets the unit code. Both
                // come from the resident.
                pessoa.Unidade = pResidenteDTO.NumeroApartamento;
                pessoa.CodigoUnidade = pResidenteDTO.CodigoUnidade;
                pessoa.CodigoRota = pResidenteDTO.CodigoRota;

                // This write is logged under its own label, separate from the resident's label.
                pessoaDAO.GravarOuAtualizar(pessoa, UsuarioConectado.NomeUsuario, true, "CADASTRAR - RESIDENTE (PESSOA)", logAntes);

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarPessoa");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return false;
        }

        public bool SalvarOuAtualziarResidente(string pBase = null)
        {
            try
            {
                PRT_ResidenteDTO res = View.Residente;

                // A null pBase keeps the resident's current CodigoImagem. Any non-null string
                // saves or replaces the photo before the resident row is written, so the resulting
                // image code is stored with it.
                if (pBase != null)
                {
                    PRT_ImagemDTO img = SalvarOuAtulizarImagem(res.CodigoImagem, pBase);
                    res.CodigoImagem = img.Codigo;
                }
                string logAntes = "";
                // Only a resident with Codigo above 0 is read back to build a before-image. A
                // resident with Codigo 0 or below, or one that is not found, is logged with an
                // empty string.
                if (View.Residente?.Codigo > 0)
                {
                    PRT_ResidenteDTO resAntes = residenteDAO.RetornarPorCodigo(View.Residente.Codigo);
                    if (resAntes != null && resAntes.Codigo > 0)
                        logAntes = RetornaLogObjeto(resAntes);
                }

                // The DTO returned by the DAO replaces res, and the person record and the
                // apartment check below read from it.
                res = residenteDAO.GravarOuAtualizar(res, UsuarioConectado.NomeUsuario, true, "CADASTRAR - RESIDENTE", logAntes);

                // If the person record fails, the method returns false. The resident row already
                // written stays saved, the list is not reloaded and the selection is not cleared.
                if (!SalvarOuAtualizarPessoa(res, logAntes))
                    return false;
                if (RetornaListaUsuariosApartamento(res.CodigoCliente, res.NumeroApartamento))
                {
                    NotificationVisitante pPayload = new NotificationVisitante();
                    pPayload.TitleMensagem = "NOVO CADASTRO";
                    pPayload.BodyMensagem = "O(A) " + res.Nome + " foi cadastrado em seu apartamento";
                }

                // The reload is keyed by View.Apartamento, so the apartment must still be set. The
                // selection is cleared only after the reload succeeds.
                RetornaListaResidente();

                View.Residente = null;

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualziarResidente");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return false;
        }

        public bool ExcluirResidente()
        {
            try
            {
                // Records are removed in order: person records first, then the photo when
                // CodigoImagem is above 0, then the resident row. A false result from
                // ExcluirPessoa does not stop the rest of the delete.
                PRT_ResidenteDTO residente = View.Residente;
                ExcluirPessoa(residente);

                if (residente.CodigoImagem > 0)
                    ExcluirImagem(residente.CodigoImagem);

                residenteDAO.Excluir(residente, UsuarioConectado.NomeUsuario, true, "CADASTRAR - RESIDENTE");

                RetornaListaResidente();

                View.Residente = null;

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirResidente");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return false;
        }

        public bool ExcluirPessoa(PRT_ResidenteDTO pResidenteDTO)
        {
            try
            {
                // Both person kinds keyed by the resident's code are removed: RESIDENTE with a log
                // label, and MORADOR without one. Either kind may be missing, and a missing one is
                // skipped.
                PRT_PessoaDTO pessoa = pessoaDAO.RetornaListaPorTipoeReferencia("RESIDENTE", pResidenteDTO.Codigo);

                if (pessoa != null)
                    pessoaDAO.Excluir(pessoa, UsuarioConectado.NomeUsuario, true, "CADASTRAR - RESIDENTE (PESSOA)");

                pessoa = pessoaDAO.RetornaListaPorTipoeReferencia("MORADOR", pResidenteDTO.Codigo);

                if (pessoa != null)
                    pessoaDAO.Excluir(pessoa, UsuarioConectado.NomeUsuario, true);

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirPessoa");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return false;
        }

        public bool ExcluirImagem(int pCodigoImagem)
        {
            try
            {
                // Returns true only when an image was found and deleted. An unknown code returns
                // false without any error.
                PRT_ImagemDTO imagem = imagemDAO.RetornarPorCodigo(pCodigoImagem);

                if (imagem != null)
                {
                    imagemDAO.Excluir(imagem, UsuarioConectado.NomeUsuario, true);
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

        public void RetornaListaPerguntas()
        {
            // Loads every access question, with no client filter and no catch.
            View.Perguntas = perguntasAcessoDAO.RetornarTodos();
        }
    }
}
