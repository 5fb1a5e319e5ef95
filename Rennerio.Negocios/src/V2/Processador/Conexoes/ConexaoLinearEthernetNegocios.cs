/*
 * Handles a Linear Ethernet controller board. It updates the board's connection status and
 * last-receipt time, turns a reading (a device type code and a serial) into a passage naming the
 * responsible person or vehicle, and stores passages and alarm events.
 * RetornaPessoaOuVeiculoResponsavel builds the passage in layers: type lookup, blank defaults,
 * then device, person and vehicle data, with later layers overwriting earlier ones. It does not
 * save the passage; SalvarOuAtualizarAcesso stores one and then runs the base class gate check. An
 * event is stored only when no matching event is still open.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Processador.Conexoes;
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.Processador.Conexoes
{
    public class ConexaoLinearEthernetNegocios : DominioNegocios<IConexaoLinearEthernetView>
    {
        /// <summary>
        /// This board DAO serves only the status and last-receipt updates; all the DAOs here live
        /// as long as the object.
        /// </summary>
        private PRO_PlacaDAO ethernetDAO = new PRO_PlacaDAO();
        private PRT_DispositivoDAO dispositivoDAO = new PRT_DispositivoDAO();
        private PRT_VeiculoDAO veiculoDAO = new PRT_VeiculoDAO();
        private PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        private PRT_ApartamentoDAO unidadeDAO = new PRT_ApartamentoDAO();
        private PRO_PassagemDAO passagemDAO = new PRO_PassagemDAO();
        private PRT_EventoDAO eventoDAO = new PRT_EventoDAO();

        public ConexaoLinearEthernetNegocios(IConexaoLinearEthernetView view) : base(view)
        {
        }

        /// <summary>
        /// Logs the error and then rethrows it, so the caller must handle a failed update.
        /// </summary>
        public void AtualizarDataHoraUltimoRecebimento(int pCodigoPlacaEthernet, DateTime pUltimoRecebimento)
        {
            try
            {
                ethernetDAO.AtualizarDataHoraUltimoRecebimento(pCodigoPlacaEthernet, pUltimoRecebimento);
            }catch (Exception ex)
            {
                GravarLogErro(
                    System.Windows.Forms.Application.ProductName,
                    "ConexaoLinearEthernetNegocios",
                    "Erro ao atualizar Data Hora",
                    ex,
                    "AtualizarDataHoraUltimoRecebimento"
                );
                throw ex;

            }            
        }

        /// <summary>
        /// Same as the receipt update: the error is logged and thrown again.
        /// </summary>
        public void AtualizarStatus(int pCodigoPlacaEthernet, bool pStatus)
        {
            try
            {
                ethernetDAO.AtualizarStatusConectado(pCodigoPlacaEthernet, pStatus);
            }
            catch (Exception ex)
            {
                GravarLogErro(
                    System.Windows.Forms.Application.ProductName,
                    "ConexaoLinearEthernetNegocios",
                    "Erro ao atualizarStatus",
                    ex,
                    "AtualizarStatus"
                );
                throw ex;

            }
        }

        /// <summary>
        /// Returns null only when an exception occurs. A type code with no lookup still returns a
        /// passage that holds only the blank defaults.
        /// </summary>
        public PRO_PassagemDTO RetornaPessoaOuVeiculoResponsavel(int pTipoDispositivo, string pSerial)
        {
            try
            {
                PRT_PessoaDTO pessoa = null;
                PRT_VeiculoDTO veiculo = null;
                PRT_DispositivoDTO dispositivo = null;

                var passagem = new PRO_PassagemDTO();
                switch (pTipoDispositivo)
                {
                    // TAG EM CARRO
                    case 1:
                        // Vehicle tags match the serial as the device code; the vehicle is loaded
                        // only when the device links to one (CodigoVeiculo above 0).
                        dispositivo = dispositivoDAO.RetornaDispositivoPorClienteCode(View.PlacaEthernet.CodigoCliente, pSerial);
                        if(dispositivo != null && dispositivo.CodigoVeiculo > 0)
                            veiculo = veiculoDAO.RetornarPorCodigo(dispositivo.CodigoVeiculo);
                        passagem.TipoResponsavel = "VEICULO";
                    break;
                    // ESCANEADOR EM CARRO
                    case 2:
                        break;
                    // TECLADO
                    case 3:
                        // The keypad serial is split on '-', e.g. "12-3456" gives facility "12"
                        // and code "3456". With no '-', both parts are the whole serial. A null
                        // serial throws, so the method returns null.
                        var facilityCode = pSerial.Split('-').FirstOrDefault();
                        var code = pSerial.Split('-').LastOrDefault();
                        dispositivo = dispositivoDAO.RetornaDispositivoPorClienteFacilityCode(View.PlacaEthernet.CodigoCliente, facilityCode, code);
                        if (dispositivo != null && dispositivo.CodigoPessoa > 0)
                            pessoa = pessoaDAO.RetornarPorCodigo(dispositivo.CodigoPessoa);

                        passagem.TipoResponsavel = "PEDESTRE";
                        break;
                    // ESCANEADOR EM PEDESTRES
                    case 4:
                        break;
                    // CARTÃO (TIPO QRCODE,WEIGAND,DALLAS,MIFARE,EMID,CELULAR,SENHA)
                    case 5:
                        int codigoPessoa = 0;
                        if(pSerial != null)
                        {
                            // A numeric serial is tried first as a person code. Only when that
                            // finds no person is the serial looked up as a card device, so a card
                            // number equal to a person code resolves to that person.
                            if (int.TryParse(pSerial, out codigoPessoa))
                                pessoa = pessoaDAO.RetornarPorCodigo(codigoPessoa);

                            if (pessoa == null)
                                dispositivo = dispositivoDAO.RetornaDispositivoPorClienteTipoSerial(View.PlacaEthernet.CodigoCliente, "CARTÃO(TAG)", pSerial);
                        }
                        passagem.TipoResponsavel = "PEDESTRE";
                        break;
                    // TAG/SMARTPHONE EM CARRO
                    case 6:
                        dispositivo = dispositivoDAO.RetornaDispositivoPorClienteCode(View.PlacaEthernet.CodigoCliente, pSerial);
                        if (dispositivo != null && dispositivo.CodigoVeiculo > 0)
                            veiculo = veiculoDAO.RetornarPorCodigo(dispositivo.CodigoVeiculo);
                        passagem.TipoResponsavel = "VEICULO";
                        break;
                    // BLUETOOTH
                    case 7:
                        // Bluetooth devices match the same way as vehicle tags, but they lead to a
                        // person instead of a vehicle.
                        dispositivo = dispositivoDAO.RetornaDispositivoPorClienteCode(View.PlacaEthernet.CodigoCliente, pSerial);
                        if (dispositivo != null && dispositivo.CodigoPessoa > 0)
                            pessoa = pessoaDAO.RetornarPorCodigo(dispositivo.CodigoPessoa);
                        passagem.TipoResponsavel = "PEDESTRE";
                        break;
                    // SENHA (USADO O CARTÃO)
                    case 11:
                        break;
                    // KEYPAD WIEGAN EM CARTÃO
                    case 14:
                        break;
                    // KEYPAD WIEGAN EM PEDESTRE
                    case 15:
                        break;
                }

                // The defaults come after the switch, so they do not erase TipoResponsavel, and
                // before the overlays, so any field no lookup fills ends up blank or 0. Tipo is
                // not defaulted; it stays as the DTO leaves it unless the device sets it.
                passagem.Modo = "";
                passagem.InformacaoEvento = "";
                passagem.CodigoUnidade = 0;
                passagem.NumeroApartamento = "";
                passagem.CodigoPessoa = 0;
                passagem.NomePessoa = "";
                passagem.CodigoImagem = 0;
                passagem.CodigoBloco = 0;
                passagem.Bloco = "";
                passagem.Observacao = "";
                if (dispositivo != null)
                {
                    if(dispositivo.Codigo > 0)
                    {
                        // Last use is written only for stored devices (Codigo above 0), and it is
                        // saved even if the passage itself is never saved.
                        dispositivo.UltimoUso = DateTime.Now;
                        dispositivoDAO.GravarOuAtualizar(dispositivo);
                    }
                    

                    if (dispositivo.NumeroApartamento != null)
                        passagem.NumeroApartamento = dispositivo.NumeroApartamento;
                    if (dispositivo.Responsavel != null)
                    {
                        passagem.InformacaoEvento = dispositivo.Responsavel;
                        passagem.NomePessoa = dispositivo.Responsavel;
                    }
                    if (dispositivo.Observacao != null)
                        passagem.Observacao = dispositivo.Observacao;
                    if (dispositivo.Tipo != null)
                        passagem.Tipo = dispositivo.Tipo;
                }
                    

                // Person data overrides the device data: the name taken from the device's
                // Responsavel is replaced by the person's name, while InformacaoEvento keeps
                // Responsavel.
                if (pessoa != null)
                {
                    passagem.CodigoUnidade = pessoa.CodigoUnidade;
                    passagem.CodigoBloco = pessoa.CodigoBloco;
                    passagem.Bloco = pessoa.Bloco;
                    passagem.CodigoPessoa = pessoa.CodigoPessoa;
                    passagem.NomePessoa = pessoa.Nome;
                    passagem.CodigoImagem = pessoa.CodigoImagem;
                    passagem.TipoResponsavel = "PEDESTRE";
                }

                if (veiculo != null)
                {
                    // Vehicle data comes last and wins. Block and unit come from the apartment
                    // that matches the vehicle's apartment number for this board's client.
                    var unidade = unidadeDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(
                        View.PlacaEthernet.CodigoCliente, veiculo.NumeroApartamento);
                    if (unidade != null)
                    {
                        passagem.CodigoBloco = unidade.CodigoBloco;
                        passagem.CodigoUnidade = unidade.IDUnidade;
                    }
                    // The vehicle's own CodigoUnidade is used only when the apartment lookup
                    // finds no unit, so unit and block come from the same record.
                    if (unidade == null)
                        passagem.CodigoUnidade = veiculo.CodigoUnidade;                    
                    // The vehicle's person code and image replace any set by the person layer. The
                    // name becomes make, model, colour and plate joined by " - ".
                    passagem.CodigoPessoa = veiculo.CodigoPessoa;
                    passagem.NomePessoa = veiculo.Marca + " - " + veiculo.Modelo +
                        " - " + veiculo.Cor + " - " + veiculo.Placa;
                    passagem.CodigoImagem = veiculo.CodigoImagem;
                    passagem.TipoResponsavel = "VEICULO";
                }

                // For passwords, the apartment number is prefixed to the responsible text, e.g.
                // "101" and "Visitor" give "101 Visitor".
                if(passagem.Tipo == "SENHA")
                    passagem.InformacaoEvento = passagem.NumeroApartamento+" "+passagem.InformacaoEvento;

                return passagem;
            }
            catch (Exception ex)
            {
                GravarLogErro(
                    System.Windows.Forms.Application.ProductName,
                    "ConexaoLinearEthernetNegocios",
                    "Erro ao retornar Pessoa/Veiculo",
                    ex,
                    "RetornaPessoaOuVeiculoResponsavel"
                );
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return null;
        }

        public void BaixaAutomaticaPorCartao(int pTipoDispositivo, string pSerial)
        {
            try
            {
                PRT_DispositivoDTO dispositivo = null;
                switch (pTipoDispositivo)
                {
                    case 1:
                        break;
                    case 2:

                        break;
                    case 3:

                        break;
                    case 4:

                        break;
                    case 5:
                        break;
                    case 6:

                        break;
                    case 7:

                        break;
                    // SENHA DIGITADA NO TECLADO
                    case 11:
                        break;
                    // KEYPAD WIEGAN EM CARTÃO
                    case 14:
                        break;
                    // KEYPAD WIEGAN EM PEDESTRE
                    case 15:
                        break;
                }
            }
            catch (Exception ex)
            {
                GravarLogErro(
                    System.Windows.Forms.Application.ProductName,
                    "ConexaoLinearEthernetNegocios",
                    "Erro ao dar baixa",
                    ex,
                    "BaixaAutomaticaPorCartao"
                );
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        public bool DarBaixaNaVisita(PRT_VisitaDTO pVisita, PRT_DispositivoDTO pDispositivo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                GravarLogErro(
                    System.Windows.Forms.Application.ProductName,
                    "ConexaoLinearEthernetNegocios",
                    "Erro ao dar baixa",
                    ex,
                    "DarBaixaNaVisita"
                );
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// pAcessoDTO is passed by ref but not reassigned here, so the caller's reference is
        /// unchanged.
        /// </summary>
        public bool SalvarOuAtualizarAcesso(ref PRO_PassagemDTO pAcessoDTO)
        {
            try
            {
                passagemDAO.GravarOuAtualizar(pAcessoDTO);
                // The gate check runs only after the passage is stored, with a fixed equipment
                // type text. If either step throws, the error is logged and false is returned.
                VerificaAssociacaoPortao(pAcessoDTO.CodigoCliente, pAcessoDTO.CodigoEquipamento, "Linear - Controladora Ethernet I & II");
                return true;
            }catch (Exception ex)
            {
                GravarLogErro(
                    System.Windows.Forms.Application.ProductName,
                    "ConexaoLinearEthernetNegocios",
                    "Erro ao Salvar ou Atualizar",
                    ex,
                    "SalvarOuAtualizarAcesso"
                );
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return false;
        }

        public bool SalvarOuAtualizarEvento(PRT_EventoDTO pEventoDTO)
        {
            try
            {
                // An open event with the same client, contact ID and board means the new one is a
                // repeat, and it is not stored.
                var eventoBanco = eventoDAO.ValidaExistenciaDoEventoEmAberto(pEventoDTO.CodigoCliente, pEventoDTO.ContactID
                    ,pEventoDTO.CodigoPlaca);

                // The maintenance check runs before the save decision and changes the caller's DTO
                // even when no save follows. Status "M" and the maintenance note mark the event.
                var manutencaoDTO = eventoDAO.ValidaSeEstaEmManutencaoInibicao(pEventoDTO.CodigoCliente, DateTime.Now);
                if(manutencaoDTO != null)
                {
                    pEventoDTO.StatusEvento = "M";
                    pEventoDTO.InfoLOG = manutencaoDTO.Observacao;
                }
                    

                if(eventoBanco == null)
                    eventoDAO.GravarOuAtualizar(pEventoDTO);
                // Also true when the event was skipped as a repeat, so true means only that
                // nothing failed.
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(
                    System.Windows.Forms.Application.ProductName,
                    "ConexaoLinearEthernetNegocios",
                    "Erro ao Salvar ou Atualizar",
                    ex,
                    "SalvarOuAtualizarEvento"
                );
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return false;
        }
    }
}
