/*
 * Business logic for a Virdi biometric terminal connection. It reads and writes terminal records
 * and turns a biometric ID into a person DTO. It also lists a person's VIRDI templates and
 * devices, stores passages and events, and loads images. Error handling differs by method.
 * Terminal, template and device calls let exceptions pass straight through, and the biometric
 * lookup logs and rethrows. Passage, event, firmware and image methods log the error and return
 * false, null or nothing.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Processador.Conexoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.Processador.Conexoes
{
    public class ConexaoVirdiTerminalNegocios : DominioNegocios<IConexaoVirdiTerminalView>
    {
        #region [ Atributos ]
        PRO_TerminalBiometricoDAO terminalDAO = new PRO_TerminalBiometricoDAO();
        PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        PRT_EventoDAO eventoDAO = new PRT_EventoDAO();
        PRO_PassagemDAO passagemDAO = new PRO_PassagemDAO();
        PRT_TemplateDAO templateDAO = new PRT_TemplateDAO();
        PRT_DispositivoDAO dispositivoDAO = new PRT_DispositivoDAO();
        PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();
        PRT_BiometriaDAO biometriaDAO = new PRT_BiometriaDAO();
        #endregion

        #region [ Construtores ]
        public ConexaoVirdiTerminalNegocios(IConexaoVirdiTerminalView view) : base(view) { }
        #endregion

        #region [ Métodos ]
        //CONEXÃO VIRDI
        public PRO_TerminalBiometricoDTO RetornaTerminalPorCodigo(int pCodigo)
        {
            return terminalDAO.RetornarPorCodigo(pCodigo);
        }

        public void SalvarOuAtualizarTerminal(PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            terminalDAO.GravarOuAtualizar(pTerminalDTO);
        }

        /// <summary>
        /// Builds the person DTO from the client's biometric record rather than loading a stored
        /// person. CodigoPessoa is the biometric record's Codigo, CodigoReferencia is its
        /// CodigoResidente, Bloqueado becomes "S" or "N", and ValidadoFacial takes Panico. Other
        /// fields get empty or minimum values. The result is null when no record is found.
        /// Exceptions from the lookup or the save are not caught here.
        /// </summary>
        public PRT_PessoaDTO RetornaPessoaPorIDCliente(int pID, int pCodigoCliente)
        {
            PRT_PessoaDTO pessoa = null;
            PRT_BiometriaDTO veri = RetornaBiometriaPorClienteID(pCodigoCliente, pID);
            
            if (veri != null)
            {
                pessoa = new PRT_PessoaDTO()
                {
                    Administrador = "N",
                    Bloco = "",
                    Bloqueio = veri.Bloqueado ? "S" : "N",
                    BloqueioChatBot = false,
                    Celular = "",
                    Celular2 = "",
                    CodigoBloco = 0,
                    CodigoCliente = veri.CodigoCliente,
                    CodigoImagem = 0,
                    CodigoPessoa = veri.Codigo,
                    CodigoReferencia = veri.CodigoResidente,
                    CodigoRota = 0,
                    CodigoUnidade = 0,
                    CPF = "",
                    DataBloqueio = UtilClasses.DataHoraMinima,
                    DataCadastro = UtilClasses.DataHoraMinima,
                    DataNascimento = UtilClasses.DataHoraMinima,
                    DataValidadeFinal = UtilClasses.DataHoraMinima,
                    DataValidadeInicial = UtilClasses.DataHoraMinima,
                    Email = "",
                    IdFacebook = "",
                    IdTelegram = "",
                    MotivoBloqueio = "",
                    Nome = veri.Responsavel,
                    Observacao = veri.Observacao,
                    Pergunta1 = "",
                    Pergunta2 = "",
                    Pergunta3 = "",
                    PermiteTerceiros = false,
                    Resposta1 = "",
                    Resposta2 = "",
                    Resposta3 = "",
                    RG = "",
                    SenhaPadrao = "",
                    StatusAcesso = "",
                    Telefone = "",
                    Telefone2 = "",
                    TemAcessoLiberado = false,
                    TipoCadastro = "BIOMETRIA",
                    TipoFuncao = "",
                    TipoReferencia = "BIOMETRIA",
                    Token = "",
                    Unidade = veri.NumeroApartamento,
                    ValidadoFacial = veri.Panico
                };

                // Each successful lookup is also a write, because it stamps the record's last use
                // with the current time.
                veri.UltimoUso = DateTime.Now;
                biometriaDAO.GravarOuAtualizar(veri);
            }
            
            return pessoa;
        }
        
        public PRT_BiometriaDTO RetornaBiometriaPorClienteID(int pCodigoCliente, int pIDBiometria)
        {
            try
            {
                return biometriaDAO.RetornaBiometriaPorClienteID(pCodigoCliente, pIDBiometria);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, "ConexaoVirdiTerminalNegocios", "Erro ao retornar Biometria", ex, "RetornaBiometriaPorClienteID");
                // The error is logged and then thrown again, so RetornaPessoaPorIDCliente and
                // other callers still receive it.
                throw ex;
            }
        }

        public List<PRT_TemplateDTO> RetornaTemplatesPorPessoa(int pCodigoCliente, int pCodigoPessoa)
        {
            // Only templates of kind "VIRDI" for this client and person are returned.
            return templateDAO.RetornaListaTemplatePorPessoa(pCodigoCliente, "VIRDI", pCodigoPessoa);
        }

        public void AtualizarInfoVersaoFirmware(int pCodigoTerminal, string pVersao)
        {
            try
            {
                terminalDAO.AtualizarInfoVersaoFirmware(pCodigoTerminal, pVersao);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, "ConexaoVirdiTerminalNegocios", "Erro ao Atualizar", ex, "AtualizarInfoVersaoFirmware");
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// After the passage is written, the terminal identified by CodigoEquipamento gets its
        /// last-reception time set to now. A failure in either step returns false.
        /// </summary>
        public Boolean SalvarOuAtualizarAcesso(PRO_PassagemDTO pAcessoDTO)
        {
            Boolean res;

            try
            {
                passagemDAO.GravarOuAtualizar(pAcessoDTO);
                terminalDAO.AtualizarDataHoraUltimoRecebimento(pAcessoDTO.CodigoEquipamento, DateTime.Now);
                res = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, "ConexaoVirdiTerminalNegocios", "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarAcesso");
                Debug.Print(ex.Message);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// The event is written without the open-event or maintenance checks used on the Linear
        /// module path, so repeated reads each produce a row.
        /// </summary>
        public Boolean SalvarOuAtualizarEvento(PRT_EventoDTO pEventoDTO)
        {
            Boolean res;

            try
            {
                eventoDAO.GravarOuAtualizar(pEventoDTO);
                res = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, "ConexaoVirdiTerminalNegocios", "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarEvento");
                Debug.Print(ex.Message);
                res = false;
            }

            return res;
        }

        public List<PRT_DispositivoDTO> RetornaDispositivosPorPessoa(int pCodigoCliente, int pCodigoPessoa)
        {
            return dispositivoDAO.RetornaListaPorClientePessoa(pCodigoCliente, pCodigoPessoa);
        }

        /// <summary>
        /// Returns null both when the lookup finds nothing and when it throws. The exception is
        /// logged and not passed on.
        /// </summary>
        public PRT_ImagemDTO RetornaImagemPorID(int pCodigoID)
        {
            PRT_ImagemDTO img = null;

            try
            {
                img = imagemDAO.RetornarPorCodigo(pCodigoID);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, "ConexaoVirdiTerminalNegocios", "Erro ao Retornar Imagem por ID", ex, "RetornaImagemPorID");
                Debug.Print(ex.Message);
            }

            return img;
        }
        #endregion
    }
}
