/*
 * Turns readings from guard modules into stored passages and events. retornaReceptor finds the
 * receptor for a module, address and type, and creates a placeholder if none exists.
 * RetornaPessoaOuVeiculoResponsavel fills a passage or event DTO in place from the device type and
 * serial. salvarPassagem and salvarEvento persist the results, and AtulizarUltimoRecebimento
 * records when a module last received data. The class has no view, and outside the listing methods
 * and retornaReceptor, failures are printed with Debug.Print and then swallowed or turned into a
 * false result instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Rennerio.Classes;
using Rennerio.DataAccess;

namespace Rennerio.Negocios.Services.Processador
{
    public class PrincipalNegocios
    {
        #region Propriedades

        /// <summary>
        /// One DAO per table, built in the constructor and shared by all methods; the class keeps
        /// no other state.
        /// </summary>
        readonly PRO_ModuloGuaritaDAO moduloGuaritaDAO;
        readonly PRO_GuaritaReceptorDAO guaritaReceptorDAO;
        readonly PRT_DispositivoDAO dispositivoDAO;
        readonly PRT_VeiculoDAO veiculoDAO;
        readonly PRT_PessoaDAO pessoaDAO;
        readonly PRT_ApartamentoDAO unidadeDAO;
        readonly PRO_PassagemDAO passagemDAO;
        readonly PRT_EventoDAO eventoDAO;
        #endregion

        public PrincipalNegocios()
        {
            this.moduloGuaritaDAO = new PRO_ModuloGuaritaDAO();
            this.guaritaReceptorDAO = new PRO_GuaritaReceptorDAO();
            this.dispositivoDAO = new PRT_DispositivoDAO();
            this.veiculoDAO = new PRT_VeiculoDAO();
            this.pessoaDAO = new PRT_PessoaDAO();
            this.unidadeDAO = new PRT_ApartamentoDAO();
            this.passagemDAO = new PRO_PassagemDAO();
            this.eventoDAO = new PRT_EventoDAO();
        }

        /// <summary>
        /// Returns every guard module; retornaNiceModuloReceptores below narrows receptors by
        /// client code and module code.
        /// </summary>
        public List<PRO_ModuloGuaritaDTO> retornaNiceModuloGuaritas()
        {
            return this.moduloGuaritaDAO.RetornarTodos();
        }

        public List<PRO_GuaritaReceptorDTO> retornaNiceModuloReceptores(int codigoCliente, int codigoGuarita)
        {
            return this.guaritaReceptorDAO.RetornaListaReceptoresPorClienteModulo(codigoCliente, codigoGuarita);
        }

        /// <summary>
        /// Looks up a receptor by module code, address and type. If none exists, a placeholder
        /// named "NÃO IDENTIFICADO", with four default input names, is saved for the module's
        /// client. The caller gets the DTO returned by GravarOuAtualizar. With a null endereco,
        /// ToString throws before the save.
        /// </summary>
        public PRO_GuaritaReceptorDTO retornaReceptor(PRO_ModuloGuaritaDTO modulo, string endereco, string tipo)
        {
            PRO_GuaritaReceptorDTO receptor = this.guaritaReceptorDAO.RetornaReceptoresPorEnderecoTipo(modulo.Codigo, endereco, tipo);
            if (receptor == null)
            {
                // DataCadastro takes the local clock here, not DataHoraBanco.
                receptor = new PRO_GuaritaReceptorDTO()
                {
                    CodigoCliente = modulo.CodigoCliente,
                    CodigoModulo = modulo.Codigo,
                    Descricao = "NÃO IDENTIFICADO",
                    DataCadastro = DateTime.Now,
                    Endereco = endereco.ToString(),
                    Entrada1 = "ENTRADA 1",
                    Entrada2 = "ENTRADA 2",
                    Entrada3 = "ENTRADA 3",
                    Entrada4 = "ENTRADA 4",
                    Tipo = tipo
                };
                receptor = this.guaritaReceptorDAO.GravarOuAtualizar(receptor);
            }

            return receptor;
        }

        /// <summary>
        /// Resolves who or what a reading belongs to and writes the result into the passage DTO.
        /// The switch picks the lookup by pTipoDispositivo. Types 1 and 6 find a device by client
        /// and serial, then its vehicle. Type 7 finds a device, then its person. Type 3 finds a
        /// device by facility code and card. Type 5 reads the serial as a person code. Types 2, 4,
        /// 11, 14, 15 and any other value find nothing. Any exception is printed with Debug.Print
        /// and swallowed, and the DTO stays as it was when the failure happened.
        /// </summary>
        public void RetornaPessoaOuVeiculoResponsavel(ref PRO_PassagemDTO pAcessoDTO, int pTipoDispositivo, string pSerial, PRO_ModuloGuaritaDTO modulo)
        {
            try
            {

                PRT_PessoaDTO lPRT_PessoaDTO = null;
                PRT_VeiculoDTO lPRT_VeiculoDTO = null;
                PRT_DispositivoDTO lPRT_DispositivoDTO = null;

                switch (pTipoDispositivo)
                {
                    case 1:
                        lPRT_DispositivoDTO = this.dispositivoDAO.RetornaDispositivoPorClienteCode(modulo.CodigoCliente, pSerial);
                        // CodigoVeiculo must be positive. With 0, no vehicle is loaded, and only
                        // the device's own fields are copied below.
                        if (lPRT_DispositivoDTO != null && lPRT_DispositivoDTO.CodigoVeiculo > 0)
                            lPRT_VeiculoDTO = this.veiculoDAO.RetornarPorCodigo(lPRT_DispositivoDTO.CodigoVeiculo);
                        break;
                    case 2:
                        break;
                    case 3:


                        // The serial is split on "-". For "12-34567" the facility code is "12" and
                        // the card is "34567". With no dash, both parts are the whole serial; with
                        // several dashes, the middle parts are ignored. A null pSerial throws here
                        // and ends the method through the catch.
                        string lFacilityCode = pSerial.Split('-').FirstOrDefault();
                        string lCartao = pSerial.Split('-').LastOrDefault();
                        lPRT_DispositivoDTO = this.dispositivoDAO.RetornaDispositivoPorClienteFacilityCode(modulo.CodigoCliente, lFacilityCode, lCartao);

                        if (lPRT_DispositivoDTO != null && lPRT_DispositivoDTO.CodigoPessoa > 0)
                            lPRT_PessoaDTO = this.pessoaDAO.RetornarPorCodigo(lPRT_DispositivoDTO.CodigoPessoa);

                        break;
                    case 4:
                        break;
                    case 5:
                        // A serial that is not a whole number loads no person, so the reset fields
                        // below stay empty.
                        int lCodigoPessoa = 0;
                        if (int.TryParse(pSerial, out lCodigoPessoa))
                            lPRT_PessoaDTO = this.pessoaDAO.RetornarPorCodigo(lCodigoPessoa);
                        break;
                    case 6:
                        lPRT_DispositivoDTO = this.dispositivoDAO.RetornaDispositivoPorClienteCode(modulo.CodigoCliente, pSerial);
                        if (lPRT_DispositivoDTO != null && lPRT_DispositivoDTO.CodigoVeiculo > 0)
                            lPRT_VeiculoDTO = this.veiculoDAO.RetornarPorCodigo(lPRT_DispositivoDTO.CodigoVeiculo);
                        break;

                    case 7:
                        lPRT_DispositivoDTO = this.dispositivoDAO.RetornaDispositivoPorClienteCode(modulo.CodigoCliente, pSerial);
                        if (lPRT_DispositivoDTO != null && lPRT_DispositivoDTO.CodigoPessoa > 0)
                            lPRT_PessoaDTO = this.pessoaDAO.RetornarPorCodigo(lPRT_DispositivoDTO.CodigoPessoa);
                        break;

                    case 11:
                        break;
                    case 14:
                        break;
                    case 15:
                        break;



                }

                // These fields are cleared before any match is applied, so earlier values in the
                // DTO do not remain. Tipo and TipoResponsavel are not cleared and keep their prior
                // values unless a match sets them.
                pAcessoDTO.Modo = "";
                pAcessoDTO.InformacaoEvento = "";
                pAcessoDTO.CodigoUnidade = 0;
                pAcessoDTO.NumeroApartamento = "";
                pAcessoDTO.CodigoPessoa = 0;
                pAcessoDTO.NomePessoa = "";
                pAcessoDTO.CodigoImagem = 0;
                pAcessoDTO.CodigoBloco = 0;
                pAcessoDTO.Bloco = "";
                pAcessoDTO.Observacao = "";

                // Person and vehicle data are applied when a device or a person was found, so
                // type 5, which finds no device, fills the person's fields.
                if (lPRT_DispositivoDTO != null || lPRT_PessoaDTO != null)
                {

                    // Device fields are copied first, then person data overwrites NomePessoa, then
                    // vehicle data overwrites the person's, so a vehicle match wins. Example: a
                    // device with Responsavel "X" whose person is named "Y" ends with NomePessoa
                    // "Y" and InformacaoEvento "X".
                    if (lPRT_DispositivoDTO != null && lPRT_DispositivoDTO.NumeroApartamento != null)
                        pAcessoDTO.NumeroApartamento = lPRT_DispositivoDTO.NumeroApartamento;

                    if (lPRT_DispositivoDTO != null && lPRT_DispositivoDTO.Responsavel != null)
                    {
                        pAcessoDTO.InformacaoEvento = lPRT_DispositivoDTO.Responsavel;
                        pAcessoDTO.NomePessoa = lPRT_DispositivoDTO.Responsavel;
                    }

                    if (lPRT_DispositivoDTO != null && lPRT_DispositivoDTO.Observacao != null)
                        pAcessoDTO.Observacao = lPRT_DispositivoDTO.Observacao;


                    if (lPRT_DispositivoDTO != null && lPRT_DispositivoDTO.Tipo != null)
                        pAcessoDTO.Tipo = lPRT_DispositivoDTO.Tipo;

                    if (lPRT_PessoaDTO != null)
                    {
                        pAcessoDTO.CodigoUnidade = lPRT_PessoaDTO.CodigoUnidade;
                        pAcessoDTO.CodigoBloco = lPRT_PessoaDTO.CodigoBloco;
                        pAcessoDTO.Bloco = lPRT_PessoaDTO.Bloco;
                        pAcessoDTO.CodigoPessoa = lPRT_PessoaDTO.CodigoPessoa;
                        pAcessoDTO.NomePessoa = lPRT_PessoaDTO.Nome;
                        pAcessoDTO.CodigoImagem = lPRT_PessoaDTO.CodigoImagem;
                        pAcessoDTO.TipoResponsavel = "PEDESTRE";
                    }

                    if (lPRT_VeiculoDTO != null)
                    {
                        // Looks up the client's apartment whose number matches the vehicle's; when
                        // found, it supplies CodigoBloco and, through IDUnidade, CodigoUnidade.
                        var lPRT_ApartamentoDTO = this.unidadeDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(modulo.CodigoCliente, lPRT_VeiculoDTO.NumeroApartamento);

                        if (lPRT_ApartamentoDTO != null)
                        {
                            pAcessoDTO.CodigoBloco = lPRT_ApartamentoDTO.CodigoBloco;
                            pAcessoDTO.CodigoUnidade = lPRT_ApartamentoDTO.IDUnidade;
                        }


                        // The vehicle's own CodigoUnidade is used only when the apartment lookup
                        // finds no unit, so unit and block come from the same record.
                        if (lPRT_ApartamentoDTO == null)
                            pAcessoDTO.CodigoUnidade = lPRT_VeiculoDTO.CodigoUnidade;
                        pAcessoDTO.CodigoPessoa = lPRT_VeiculoDTO.CodigoPessoa;
                        // NomePessoa becomes the vehicle's brand, model, colour and plate, joined
                        // by " - ", replacing any responsible name copied from the device.
                        pAcessoDTO.NomePessoa = lPRT_VeiculoDTO.Marca + " - " + lPRT_VeiculoDTO.Modelo + " - " + lPRT_VeiculoDTO.Cor + " - " + lPRT_VeiculoDTO.Placa;
                        pAcessoDTO.CodigoImagem = lPRT_VeiculoDTO.CodigoImagem;
                        pAcessoDTO.TipoResponsavel = "VEICULO";
                    }

                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Does the same type-based lookup as the passage overload, applied to an event DTO. Fewer
        /// fields are reset, and the copying below runs only when a device was found, so a type 5
        /// lookup, which finds no device, writes nothing but the reset values. Exceptions are
        /// printed with Debug.Print and swallowed.
        /// </summary>
        public void RetornaPessoaOuVeiculoResponsavel(ref PRT_EventoDTO pEventoDTO, int pTipoDispositivo, string pSerial, PRO_ModuloGuaritaDTO modulo)
        {
            try
            {

                PRT_PessoaDTO lPRT_PessoaDTO = null;
                PRT_VeiculoDTO lPRT_VeiculoDTO = null;
                PRT_DispositivoDTO lPRT_DispositivoDTO = null;

                switch (pTipoDispositivo)
                {
                    case 1:
                        lPRT_DispositivoDTO = this.dispositivoDAO.RetornaDispositivoPorClienteCode(modulo.CodigoCliente, pSerial);
                        if (lPRT_DispositivoDTO != null && lPRT_DispositivoDTO.CodigoVeiculo > 0)
                            lPRT_VeiculoDTO = this.veiculoDAO.RetornarPorCodigo(lPRT_DispositivoDTO.CodigoVeiculo);
                        break;
                    case 2:
                        break;
                    case 3:


                        string lFacilityCode = pSerial.Split('-').FirstOrDefault();
                        string lCartao = pSerial.Split('-').LastOrDefault();
                        lPRT_DispositivoDTO = this.dispositivoDAO.RetornaDispositivoPorClienteFacilityCode(modulo.CodigoCliente, lFacilityCode, lCartao);

                        if (lPRT_DispositivoDTO != null && lPRT_DispositivoDTO.CodigoPessoa > 0)
                            lPRT_PessoaDTO = this.pessoaDAO.RetornarPorCodigo(lPRT_DispositivoDTO.CodigoPessoa);

                        break;
                    case 4:
                        break;
                    case 5:
                        int lCodigoPessoa = 0;
                        if (int.TryParse(pSerial, out lCodigoPessoa))
                            lPRT_PessoaDTO = this.pessoaDAO.RetornarPorCodigo(lCodigoPessoa);
                        break;
                    case 6:
                        lPRT_DispositivoDTO = this.dispositivoDAO.RetornaDispositivoPorClienteCode(modulo.CodigoCliente, pSerial);
                        if (lPRT_DispositivoDTO != null && lPRT_DispositivoDTO.CodigoVeiculo > 0)
                            lPRT_VeiculoDTO = this.veiculoDAO.RetornarPorCodigo(lPRT_DispositivoDTO.CodigoVeiculo);
                        break;

                    case 7:
                        lPRT_DispositivoDTO = this.dispositivoDAO.RetornaDispositivoPorClienteCode(modulo.CodigoCliente, pSerial);
                        if (lPRT_DispositivoDTO != null && lPRT_DispositivoDTO.CodigoPessoa > 0)
                            lPRT_PessoaDTO = this.pessoaDAO.RetornarPorCodigo(lPRT_DispositivoDTO.CodigoPessoa);
                        break;
                    case 11:
                        break;
                    case 14:
                        break;
                    case 15:
                        break;
                }

                // Only these five fields are reset; TipoResponsavel and the other fields keep
                // whatever the caller set.
                pEventoDTO.NumeroApartamento = "";
                pEventoDTO.CodigoPessoa = 0;
                pEventoDTO.NomePessoa = "";
                pEventoDTO.CodigoImagem = 0;
                pEventoDTO.Observacao = "";

                if (lPRT_DispositivoDTO != null)
                {
                    if (lPRT_DispositivoDTO.NumeroApartamento != null)
                        pEventoDTO.NumeroApartamento = lPRT_DispositivoDTO.NumeroApartamento;

                    if (lPRT_DispositivoDTO.Responsavel != null)
                    {
                        pEventoDTO.NomePessoa = lPRT_DispositivoDTO.Responsavel;
                    }

                    if (lPRT_DispositivoDTO.Observacao != null)
                        pEventoDTO.Observacao = lPRT_DispositivoDTO.Observacao;

                    // Person data, then vehicle data, overwrite the device's Responsavel in
                    // NomePessoa, as in the passage overload. No unit or block is written for
                    // events.
                    if (lPRT_PessoaDTO != null)
                    {
                        pEventoDTO.CodigoPessoa = lPRT_PessoaDTO.CodigoPessoa;
                        pEventoDTO.NomePessoa = lPRT_PessoaDTO.Nome;
                        pEventoDTO.CodigoImagem = lPRT_PessoaDTO.CodigoImagem;
                        pEventoDTO.TipoResponsavel = "PEDESTRE";
                    }

                    if (lPRT_VeiculoDTO != null)
                    {
                        var lPRT_ApartamentoDTO = this.unidadeDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(modulo.CodigoCliente, lPRT_VeiculoDTO.NumeroApartamento);

                        pEventoDTO.CodigoPessoa = lPRT_VeiculoDTO.CodigoPessoa;
                        pEventoDTO.NomePessoa = lPRT_VeiculoDTO.Marca + " - " + lPRT_VeiculoDTO.Modelo + " - " + lPRT_VeiculoDTO.Cor + " - " + lPRT_VeiculoDTO.Placa;
                        pEventoDTO.CodigoImagem = lPRT_VeiculoDTO.CodigoImagem;
                        pEventoDTO.TipoResponsavel = "VEICULO";
                    }

                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }
        /// <summary>
        /// Stores the time of the module's latest reception. It returns false instead of throwing
        /// when the DAO fails, and the message is only printed to Debug.
        /// </summary>
        public bool AtulizarUltimoRecebimento(int pCodigoModulo, DateTime pUltimoRecebimento)
        {
            try
            {
                this.moduloGuaritaDAO.AtualizarDataHoraUltimoRecebimento(pCodigoModulo, pUltimoRecebimento);
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Saves the passage with the empty and false extra arguments that GravarOuAtualizar
        /// accepts; true means only that the call did not throw.
        /// </summary>
        public bool salvarPassagem(PRO_PassagemDTO pAcessoDTO)
        {
            try
            {
                this.passagemDAO.GravarOuAtualizar(pAcessoDTO, "", false, "", "");
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public bool salvarEvento(PRT_EventoDTO pEventoDTO)
        {
            try
            {
                // Looks for an open event with the same client, ContactID, plate, reader and
                // sector. If one exists, the new event is not saved, so a repeated reading does
                // not open a second event.
                var lPRT_EventoDTO = this.eventoDAO.ValidaExistenciaDoEventoEmAberto(pEventoDTO.CodigoCliente, pEventoDTO.ContactID, pEventoDTO.CodigoPlaca, pEventoDTO.NumeroLeitora, pEventoDTO.CodigoSetor);
                // The maintenance check uses the local clock. When the client is in a maintenance
                // or inhibition window, the status becomes "M" and InfoLOG takes the window's
                // Observacao. The caller's DTO is changed even when the event is then skipped as a
                // duplicate.
                var lPRO_ManutencaoDTO = this.eventoDAO.ValidaSeEstaEmManutencaoInibicao(pEventoDTO.CodigoCliente, DateTime.Now);
                if (lPRO_ManutencaoDTO != null) {
                    pEventoDTO.StatusEvento = "M";
                    pEventoDTO.InfoLOG = lPRO_ManutencaoDTO.Observacao;
                }                

                if (lPRT_EventoDTO == null)
                    this.eventoDAO.GravarOuAtualizar(pEventoDTO, "", false, "", "");

                // True covers both saved and skipped events; false comes only from an exception in
                // a DAO call.
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }
    }
}
