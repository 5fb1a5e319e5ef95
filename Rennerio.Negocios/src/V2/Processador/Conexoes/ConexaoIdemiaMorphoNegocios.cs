/*
 * Records an Idemia Morpho reader's log entry as a passage when the entry is a successful, passed
 * user check, taking client and equipment from the reader the view holds. The entry's user ID is
 * read as a person code. The entry's compact timestamp becomes the time the passage was generated,
 * while the record time is now. Failures are logged and swallowed and nothing is returned, so
 * callers cannot tell a skipped entry from a failed one.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Framework.SDK;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Processador.Conexoes;
using System;

namespace Rennerio.Negocios.V2.Processador.Conexoes
{
    public class ConexaoIdemiaMorphoNegocios : DominioNegocios<IConexaoIdemiaMorphoView>
    {
        private PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        private PRO_PassagemDAO passagemDAO = new PRO_PassagemDAO();
        public ConexaoIdemiaMorphoNegocios(IConexaoIdemiaMorphoView view) : base(view)
        {
        }

        public void SalvarOuAtualizarAcesso(LocalLogEntry pEvento)
        {
            try
            {
                // Both strings must match exactly and case-sensitively; any other action or status
                // is ignored with no log.
                if(pEvento.Action == "LOG_ACTION_USER_CONTROL_SUCCESSFUL" &&
                    pEvento.Status == "ACTION_PASS"
                )
                {
                    // A non-numeric UserId throws here and is handled by the catch, so no passage
                    // is stored.
                    int id = Convert.ToInt32(pEvento.UserId);
                    var pessoa = pessoaDAO.RetornarPorCodigo(id);
                    if (pessoa != null)
                    {
                        var acesso = new PRO_PassagemDTO();
                        acesso.CodigoCliente = View.Morpho.CodigoCliente;
                        acesso.NumeroApartamento = pessoa.Unidade;
                        acesso.TipoEquipamento = "Idemia - Morpho";
                        acesso.CodigoEquipamento = View.Morpho.Codigo;
                        acesso.DescricaoEquipamento = View.Morpho.Descricao;
                        acesso.CodigoPessoa = pessoa.CodigoPessoa;
                        acesso.NomePessoa = pessoa.Nome;
                        acesso.DataHora = DateTime.Now;
                        acesso.Observacao = "";
                        acesso.CodigoImagem = pessoa.CodigoImagem;
                        acesso.InformacaoEvento = "";
                        // The date must match the pattern exactly: eight date digits, a literal T,
                        // then six time digits, with no separators. Any other form throws before
                        // the save.
                        acesso.DataHoraGerou = DateTime.ParseExact(pEvento.Date, "yyyyMMddTHHmmss", null);
                        acesso.Bloco = pessoa.Bloco;
                        acesso.CodigoBloco = pessoa.CodigoBloco;
                        acesso.CodigoUnidade = pessoa.CodigoUnidade;
                        passagemDAO.GravarOuAtualizar(acesso);
                        // This runs only after the passage is stored, with a fixed equipment type
                        // text.
                        VerificaAssociacaoPortao(acesso.CodigoCliente, acesso.CodigoEquipamento, "IDEMIA - MORPHO");
                    }

                }
            }
            catch (Exception ex)
            {
                GravarLogErro(
                    System.Windows.Forms.Application.ProductName,
                    "ConexaoIdemiaMorphoNegocios",
                    "Erro ao Salvar ou Atualizar",
                    ex,
                    "SalvarOuAtualizarAcesso"
                );

                System.Diagnostics.Debug.Print(ex.Message);
                
            }            
        }
    }
}
