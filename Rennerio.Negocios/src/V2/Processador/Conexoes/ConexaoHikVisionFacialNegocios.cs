/*
 * Turns events from a HikVision facial terminal into stored records. A recognized user ID becomes
 * a passage row for the matching person, and a QR code lookup can open a "V110" event for the
 * client the key names. Both of those entry points catch and log any exception and report success
 * as a bool, so callers learn of failures only through that flag. After a passage is saved, the
 * base class gate association check runs for the same client and equipment. The last-receipt
 * update goes straight to the data layer without that handling.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Processador.Conexoes;
using System;
using System.Linq;

namespace Rennerio.Negocios.V2.Processador.Conexoes
{
    public class ConexaoHikVisionFacialNegocios : DominioNegocios<IConexaoHikVisionFacialView>
    {
        /// <summary>
        /// Data access objects are created once per business instance and shared by all its calls;
        /// the facial DAO serves only the last-receipt update.
        /// </summary>
        private PRO_Hikvision_FacialDAO facialDAO = new PRO_Hikvision_FacialDAO();
        private PRT_UTechUserDAO utechUserDAO = new PRT_UTechUserDAO();
        private PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        private PRO_PassagemDAO passagemDAO = new PRO_PassagemDAO();
        private PRT_EventoDAO eventoDAO = new PRT_EventoDAO();

        public ConexaoHikVisionFacialNegocios(IConexaoHikVisionFacialView view) : base(view)
        {
        }

        /// <summary>
        /// There is no try/catch here, unlike the other methods, so a data layer exception reaches
        /// the caller.
        /// </summary>
        public void AtualizarDataHoraUltimoRecibimento(int pCodigo, DateTime pDataHora)
        {
            facialDAO.AtualizarDataHoraUltimoRecebimento(pCodigo, pDataHora);
        }

        public bool RetornoUtech(string pKey, string pQrCode)
        {
            bool ok = false;
            try
            {
                // The key is the client code with every "V" removed, e.g. "V123" gives 123; a
                // non-numeric or null key throws, ends in the catch and returns false.
                int codigoCliente = Convert.ToInt32( pKey.Replace("V",""));
                var lstUtechUser = utechUserDAO.RetornaListaPorCodigoQrCode(codigoCliente, pQrCode);
                // When several users share the client and QR code, only the first is used; an
                // empty or null list skips straight to success.
                if( lstUtechUser != null && lstUtechUser.Count > 0)
                {
                    PRT_UTechUserDTO utechUserDTO = lstUtechUser.FirstOrDefault();
                    if(utechUserDTO != null)
                    {
                        // An event still open for this client and contact ID blocks a new one, so
                        // repeated scans while it is open create no duplicates.
                        var eventoUtech = eventoDAO.ValidaExistenciaDoEventoEmAbertoSemLeitora(utechUserDTO.CodigoCliente, "V110");
                        if(eventoUtech == null)
                        {
                            eventoUtech = new PRT_EventoDTO();
                            eventoUtech.CodigoCliente = utechUserDTO.CodigoCliente;
                            eventoUtech.ContactID = "V110";
                            eventoUtech.DataHoraChegada = DateTime.Now;
                            eventoUtech.DataHoraAtendimento = DateTime.Now;
                            eventoUtech.DataHoraGerouEvento = DateTime.Now;
                            eventoUtech.DataHoraFechamento = new DateTime(1900, 01, 01);
                            eventoUtech.CodigoPlaca = 0;
                            eventoUtech.CodigoSetor = 0;
                            eventoUtech.StatusEvento = "A";
                            eventoUtech.NomeUsuario = "";
                            eventoUtech.ResponsavelDispositivo = utechUserDTO.Nome;
                            eventoUtech.NumeroApartamento = utechUserDTO.NumeroApartamento;
                            // Event fields named for a device carry the user's data instead:
                            // document type and number, the access date as a short date, and the
                            // allowed hour window, e.g. "08:00 - 18:00" in a culture whose short
                            // time has that form.
                            eventoUtech.TipoDispositivo = utechUserDTO.TipoDocumento + " " + utechUserDTO.Documento;
                            eventoUtech.SerialDispositivo = utechUserDTO.Data.ToShortDateString();
                            eventoUtech.BateriaDispositivo = utechUserDTO.HoraInicial.ToShortTimeString() + " - " + utechUserDTO.HoraFinal.ToShortTimeString();
                            eventoUtech.InfoLOG = utechUserDTO.Observacao;
                            eventoDAO.GravarOuAtualizar(eventoUtech);
                        }
                        
                    }
                }
                // Reached whether or not a user or a new event was found, so true means only that
                // no exception occurred.
                ok = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(
                    System.Windows.Forms.Application.ProductName,
                    "ConexaoHikVisionFacialNegocios",
                    "Erro ao trazer retorno Utech",
                    ex,
                    "RetornoUtech"
                );

            }
            return ok;
        }

        public bool Passagem(string pUserID, DateTime pDataHora, PRO_Hikvision_FacialDTO pFacial )
        {
            try
            {
                int codigoPessoa = 0;
                // A non-numeric user ID, or an ID with no matching person, returns false without
                // logging anything.
                if(int.TryParse( pUserID, out codigoPessoa))
                {
                    var pessoa = pessoaDAO.RetornarPorCodigo(codigoPessoa);
                    if (pessoa != null)
                    {
                        var passagem = new PRO_PassagemDTO();
                        passagem.CodigoCliente = pFacial.CodigoCliente;
                        passagem.NumeroApartamento = pessoa.Unidade;
                        passagem.TipoEquipamento = "HIKVISION - Leitor Facial";
                        passagem.CodigoEquipamento = pFacial.Codigo;
                        passagem.DescricaoEquipamento = pFacial.Descricao;
                        passagem.CodigoPessoa = pessoa.CodigoPessoa;
                        passagem.NomePessoa = pessoa.Nome;
                        // DataHora is the processing time, while DataHoraGerou keeps the time the
                        // terminal reported.
                        passagem.DataHora = DateTime.Now;
                        passagem.Observacao = "";
                        passagem.CodigoImagem =  pessoa.CodigoImagem;
                        passagem.InformacaoEvento = "";
                        passagem.DataHoraGerou = pDataHora;
                        passagem.Bloco = pessoa.Bloco;
                        passagem.CodigoBloco = pessoa.CodigoBloco;
                        passagem.CodigoUnidade = pessoa.CodigoUnidade;
                        passagem.Evento = "PASSAGEM";
                        passagem.Saida = pFacial.Descricao;
                        passagem.Tipo = "Facial";
                        passagem.Modo = "Terminal Facial";
                        passagemDAO.GravarOuAtualizar(passagem);
                        // This runs only after the save succeeds; if it throws, the passage stays
                        // stored, but the method logs and returns false.
                        VerificaAssociacaoPortao(passagem.CodigoCliente, passagem.CodigoEquipamento, TipoEquip.HIKVISION + " - Leitor Facial");
                        return true;
                    }
                    
                }
            }catch (Exception ex)
            {
                GravarLogErro(
                    System.Windows.Forms.Application.ProductName,
                    "ConexaoHikVisionFacialNegocios",
                    "Erro ao registrar passagem",
                    ex,
                    "Passagem"
                );
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
