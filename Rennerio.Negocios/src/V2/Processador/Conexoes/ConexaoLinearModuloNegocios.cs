/*
 * Business logic for a Linear guard-module connection. It lists the module's receivers, stores
 * passages, events and receivers, and stamps the module's last reception. It also turns a device
 * serial into a person, vehicle or bare-device passage record. Receiver listing and serial lookup
 * read the client and module codes from View.PlacaGuarita, so the view's board must be set before
 * they run. All methods but RetornaModuloPorMacAddress swallow their exceptions and log them.
 * Callers learn of a failure only from a false or null result, or not at all for void methods.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Processador.Conexoes;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.Processador.Conexoes
{
    /// <summary>
    /// Each instance owns its own DAO objects, and every method of the instance shares them.
    /// </summary>
    public class ConexaoLinearModuloNegocios : DominioNegocios<IConexaoLinearModuloView>
    {
        #region [ Atributos ]
        PRO_ModuloGuaritaDAO moduloDAO = new PRO_ModuloGuaritaDAO();
        PRO_GuaritaReceptorDAO receptorDAO = new PRO_GuaritaReceptorDAO();
        PRT_VeiculoDAO veiculoDAO = new PRT_VeiculoDAO();
        PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        PRT_DispositivoDAO dispositivoDAO = new PRT_DispositivoDAO();
        PRT_ApartamentoDAO unidadeDAO = new PRT_ApartamentoDAO();
        PRO_PassagemDAO passagemDAO = new PRO_PassagemDAO();
        PRT_EventoDAO eventoDAO = new PRT_EventoDAO();
        #endregion

        #region [ Construtores ]
        public ConexaoLinearModuloNegocios(IConexaoLinearModuloView view) : base(view) { }
        #endregion

        #region [ Métodos ]
        /// <summary>
        /// Fills View.ListaReceptores with the receivers of the board's client and module code. On
        /// failure the error is only printed, not logged, and ListaReceptores keeps whatever value
        /// it held before.
        /// </summary>
        public void RetornaListaReceptores()
        {
            try
            {
                this.View.ListaReceptores = this.receptorDAO.RetornaListaReceptoresPorClienteModulo(this.View.PlacaGuarita.CodigoCliente, this.View.PlacaGuarita.Codigo);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }


        /// <summary>
        /// The passage is written first, and only after a successful write is
        /// VerificaAssociacaoPortao called for the same client and equipment. If that second call
        /// throws, the result is false even though the passage was already stored.
        /// </summary>
        public Boolean SalvarOuAtualizarAcesso(PRO_PassagemDTO pAcessoDTO)
        {
            Boolean res;

            try
            {
                this.passagemDAO.GravarOuAtualizar(pAcessoDTO);
                this.VerificaAssociacaoPortao(pAcessoDTO.CodigoCliente, pAcessoDTO.CodigoEquipamento, "Linear - Modulo Guarita");
                res = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarAcesso");
                Debug.Print(ex.Message);
                res = false;
            }

            return res;
        }


        public Boolean SalvarOuAtualizarEvento(PRT_EventoDTO pEventoDTO)
        {
            Boolean res;

            try
            {
                // Looks for an event still open with the same client, ContactID, board, reader
                // number and sector. A match suppresses the write below, so repeated reads of one
                // alarm do not create duplicate rows.
                var eventoAberto = eventoDAO.ValidaExistenciaDoEventoEmAberto(pEventoDTO.CodigoCliente, pEventoDTO.ContactID,
                    pEventoDTO.CodigoPlaca, pEventoDTO.NumeroLeitora, pEventoDTO.CodigoSetor);

                // Checks for a maintenance or inhibition window at the current time. When one is
                // found, the event is marked "M" and carries that window's observation in InfoLOG.
                var manutencao = eventoDAO.ValidaSeEstaEmManutencaoInibicao(pEventoDTO.CodigoCliente, DateTime.Now);

                if (manutencao != null)
                {
                    pEventoDTO.StatusEvento = "M";
                    pEventoDTO.InfoLOG = manutencao.Observacao;
                }

                // A new event is written only when no open one exists. If an open event is found,
                // nothing is stored but the method still returns true, and the caller's DTO still
                // keeps any "M" marking set above.
                if (eventoAberto == null)
                {
                    eventoDAO.GravarOuAtualizar(pEventoDTO);
                }

                res = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarEvento");
                Debug.Print(ex.Message);
                res = false;
            }

            return res;
        }


        /// <summary>
        /// Returns nothing, so a failed write is visible only in the error log.
        /// </summary>
        public void SalvarOuAtualizarReceptor(PRO_GuaritaReceptorDTO pReceptor)
        {
            try
            {
                receptorDAO.GravarOuAtualizar(pReceptor);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarReceptor");
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Builds a new passage DTO from a device type and serial. Types 1 and 6 find a device by
        /// client and serial and load its vehicle. Type 7 does the same but loads a person. Type 3
        /// uses a facility-card pair. Type 5 treats the serial as a person code directly. Types 2,
        /// 4, 11, 14, 15 and any other value find nothing, so the result is null.
        /// </summary>
        public PRO_PassagemDTO RetornaPessoaOuVeiculoResponsavel(int pTipoDispositivo, string pSerial)
        {
            try
            {
                PRT_PessoaDTO pessoa = null;
                PRT_VeiculoDTO veiculo = null;
                PRT_DispositivoDTO dispositivo = null;

                switch (pTipoDispositivo)
                {
                    case 1:
                        // TAG DE PROXIMIDADE -> VEICULO
                        dispositivo = this.dispositivoDAO.RetornaDispositivoPorClienteCode(this.View.PlacaGuarita.CodigoCliente, pSerial);
                        // A device with no vehicle link (CodigoVeiculo of 0 or less) is still
                        // kept, so it can reach the bare-device branch further down.
                        if (dispositivo != null && dispositivo.CodigoVeiculo > 0)
                            veiculo = this.veiculoDAO.RetornarPorCodigo(dispositivo.CodigoVeiculo);
                        break;
                    case 2:
                        break;
                    case 3:
                        // Example: "12-3456" gives facility "12" and card "3456". A serial with no
                        // dash, such as "3456", gives "3456" for both. A null serial throws here,
                        // and the catch turns that into a null result.
                        string[] serial = pSerial.Split('-');
                        string facilityC = serial.FirstOrDefault();
                        string cardC = serial.LastOrDefault();
                        dispositivo = this.dispositivoDAO.RetornaDispositivoPorClienteFacilityCode(this.View.PlacaGuarita.CodigoCliente, facilityC, cardC);
                        if (dispositivo != null && dispositivo.CodigoPessoa > 0)
                            pessoa = this.pessoaDAO.RetornarPorCodigo(dispositivo.CodigoPessoa);
                        break;
                    case 4:
                        break;
                    case 5:
                        // BIOMETRIA -> PESSOA
                        int cod = 0;
                        // A non-numeric serial leaves both person and device null, so no passage
                        // is built and null is returned.
                        if (Int32.TryParse(pSerial, out cod))
                            pessoa = this.pessoaDAO.RetornarPorCodigo(cod);
                        break;
                    case 6:
                        // TAG DE PROXIMIDADE -> VEICULO
                        dispositivo = this.dispositivoDAO.RetornaDispositivoPorClienteCode(this.View.PlacaGuarita.CodigoCliente, pSerial);
                        if (dispositivo != null && dispositivo.CodigoVeiculo > 0)
                            veiculo = this.veiculoDAO.RetornarPorCodigo(dispositivo.CodigoVeiculo);
                        break;
                    case 7:
                        // TAG DE PROXIMIDADE -> PESSOA
                        dispositivo = this.dispositivoDAO.RetornaDispositivoPorClienteCode(this.View.PlacaGuarita.CodigoCliente, pSerial);
                        if (dispositivo != null && dispositivo.CodigoPessoa > 0)
                            pessoa = this.pessoaDAO.RetornarPorCodigo(dispositivo.CodigoPessoa);
                        break;
                    case 11:
                        break;
                    case 14:
                        break;
                    case 15:
                        break;
                    default:
                        break;
                }

                // The order of precedence is person, then vehicle, then bare device. A vehicle
                // whose apartment is not found leaves the result null, and the bare-device branch
                // is not tried because it sits behind an else.
                PRO_PassagemDTO passagemDTO = null;

                // InformacaoEvento takes the device's Responsavel when it is non-empty and falls
                // back to its Observacao otherwise. It is "" when there is no device, as with a
                // type-5 biometric read.
                if (pessoa != null)
                    passagemDTO = new PRO_PassagemDTO()
                    {
                        CodigoPessoa = pessoa.CodigoPessoa,
                        CodigoImagem = pessoa.CodigoImagem,
                        NomePessoa = pessoa.Nome,
                        Observacao = "Pedestre",
                        InformacaoEvento = dispositivo != null ? ( ( dispositivo.Responsavel != null && dispositivo.Responsavel.Length > 0 ) ? dispositivo.Responsavel : dispositivo.Observacao ) : "",
                        TipoResponsavel = "Pedestre",
                        NumeroApartamento = pessoa.Unidade,
                        Bloco = pessoa.Bloco,
                        CodigoBloco = pessoa.CodigoBloco,
                        CodigoUnidade = pessoa.CodigoUnidade
                    };
                else if (veiculo != null)
                {
                    // The block and unit codes come from the apartment found by the client and the
                    // vehicle's apartment number, not from the vehicle record itself.
                    var apto = this.unidadeDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(this.View.PlacaGuarita.CodigoCliente, veiculo.NumeroApartamento);

                    if (apto != null)
                        passagemDTO = new PRO_PassagemDTO()
                        {
                            CodigoPessoa = veiculo.CodigoPessoa,
                            TipoResponsavel = "Veiculo",
                            CodigoImagem = veiculo.CodigoImagem,
                            InformacaoEvento = dispositivo != null ? ( ( dispositivo.Responsavel != null && dispositivo.Responsavel.Length > 0 ) ? dispositivo.Responsavel : dispositivo.Observacao ) : "",
                            NomePessoa = veiculo.Marca + " - " + veiculo.Modelo + " - " + veiculo.Cor + " - " + veiculo.Placa,
                            Observacao = "Veiculo",
                            NumeroApartamento = veiculo.NumeroApartamento,
                            Bloco = apto.Bloco,
                            CodigoBloco = apto.CodigoBloco,
                            CodigoUnidade = apto.IDUnidade
                        };
                }
                else if (dispositivo != null)
                {
                    // Only a stored device (Codigo > 0) gets its last-use time stamped and saved.
                    // In this overload that happens only when the device is linked to no person or
                    // vehicle that was found.
                    if (dispositivo.Codigo > 0)
                    {
                        dispositivo.UltimoUso = DateTime.Now;
                        this.dispositivoDAO.GravarOuAtualizar(dispositivo);
                    }
                    // A bare device carries no block, so Bloco is "" and CodigoBloco is 0. The
                    // unit and apartment come straight from the device.
                    passagemDTO = new PRO_PassagemDTO() {
                        CodigoPessoa = 0,
                        TipoResponsavel = "Indefinido",
                        CodigoImagem = 0,
                        InformacaoEvento = dispositivo != null ? ((dispositivo.Responsavel != null && dispositivo.Responsavel.Length > 0) ? dispositivo.Responsavel : dispositivo.Observacao) : "",
                        Observacao = dispositivo.Observacao,
                        NumeroApartamento = dispositivo.NumeroApartamento,
                        Bloco = "",
                        CodigoBloco = 0,
                        CodigoUnidade = dispositivo.CodigoUnidade
                    };
                }

                return passagemDTO;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the save of the device, is logged, and null is
                // returned below.
                this.GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao Retornar Pessoa/Veiculo", ex, "RetornaPessoaOuVeiculoResponsavel");
                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Does the same lookup as the overload above but fills the caller's DTO in place instead
        /// of creating a new one. Unlike that overload, it never drops a vehicle whose apartment is
        /// missing, and it stamps last use on any stored device it finds. If an exception occurs
        /// partway through, the DTO can be left partly cleared or partly filled.
        /// </summary>
        public void RetornaPessoaOuVeiculoResponsavel(ref PRO_PassagemDTO pAcessoDTO, int pTipoDispositivo, string pSerial)
        {
            try
            {
                PRT_PessoaDTO pessoa = null;
                PRT_VeiculoDTO veiculo = null;
                PRT_DispositivoDTO dispositivo = null;

                switch (pTipoDispositivo)
                {
                    case 1:
                        // TAG DE PROXIMIDADE -> VEICULO
                        dispositivo = this.dispositivoDAO.RetornaDispositivoPorClienteCode(this.View.PlacaGuarita.CodigoCliente, pSerial);
                        if (dispositivo != null && dispositivo.CodigoVeiculo > 0)
                            veiculo = this.veiculoDAO.RetornarPorCodigo(dispositivo.CodigoVeiculo);
                        break;
                    case 2:
                        break;
                    case 3:
                        string[] serial = pSerial.Split('-');
                        string facilityC = serial.FirstOrDefault();
                        string cardC = serial.LastOrDefault();
                        dispositivo = this.dispositivoDAO.RetornaDispositivoPorClienteFacilityCode(this.View.PlacaGuarita.CodigoCliente, facilityC, cardC);
                        if (dispositivo != null && dispositivo.CodigoPessoa > 0)
                            pessoa = this.pessoaDAO.RetornarPorCodigo(dispositivo.CodigoPessoa);
                        break;
                    case 4:
                        break;
                    case 5:
                        // BIOMETRIA -> PESSOA
                        int cod = 0;
                        if (Int32.TryParse(pSerial, out cod))
                            pessoa = this.pessoaDAO.RetornarPorCodigo(cod);
                        break;
                    case 6:
                        // TAG DE PROXIMIDADE -> VEICULO
                        dispositivo = this.dispositivoDAO.RetornaDispositivoPorClienteCode(this.View.PlacaGuarita.CodigoCliente, pSerial);
                        if (dispositivo != null && dispositivo.CodigoVeiculo > 0)
                            veiculo = this.veiculoDAO.RetornarPorCodigo(dispositivo.CodigoVeiculo);
                        break;
                    case 7:
                        // TAG DE PROXIMIDADE -> PESSOA
                        dispositivo = this.dispositivoDAO.RetornaDispositivoPorClienteCode(this.View.PlacaGuarita.CodigoCliente, pSerial);
                        if (dispositivo != null && dispositivo.CodigoPessoa > 0)
                            pessoa = this.pessoaDAO.RetornarPorCodigo(dispositivo.CodigoPessoa);
                        break;
                    case 11:
                        break;
                    case 14:
                        break;
                    case 15:
                        break;
                    default:
                        break;
                }

                // Clears the identity fields so values from an earlier read do not carry over.
                // TipoResponsavel and Tipo are not in this list, so they keep the caller's values
                // unless a branch below sets them.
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

                // Device data is only filled when a device was found. A person found without a
                // device, as in a type-5 biometric read, is filled after this block.
                if (dispositivo != null)
                {
                    // Unlike the other overload, last use is stamped here even when the device is
                    // linked to a person or vehicle.
                    if (dispositivo.Codigo > 0)
                    {
                        dispositivo.UltimoUso = DateTime.Now;
                        this.dispositivoDAO.GravarOuAtualizar(dispositivo);
                    }

                    if (dispositivo.NumeroApartamento != null)
                        pAcessoDTO.NumeroApartamento = dispositivo.NumeroApartamento;

                    // Only a null check is made here, so an empty Responsavel still overwrites
                    // both fields. NomePessoa is replaced again below if a person or vehicle is
                    // found.
                    if (dispositivo.Responsavel != null)
                    {
                        pAcessoDTO.InformacaoEvento = dispositivo.Responsavel;
                        pAcessoDTO.NomePessoa = dispositivo.Responsavel;
                    }

                    if (dispositivo.Observacao != null)
                        pAcessoDTO.Observacao = dispositivo.Observacao;
                    
                    if (dispositivo.Tipo != null)
                        pAcessoDTO.Tipo = dispositivo.Tipo;

                    // The person's data overrides the device's, but NumeroApartamento stays as the
                    // device's value. This differs from the device-less branch, which uses
                    // pessoa.Unidade.
                    if (pessoa != null)
                    {
                        pAcessoDTO.CodigoUnidade = pessoa.CodigoUnidade;
                        pAcessoDTO.CodigoBloco = pessoa.CodigoBloco;
                        pAcessoDTO.Bloco = pessoa.Bloco;
                        pAcessoDTO.CodigoPessoa = pessoa.CodigoPessoa;
                        pAcessoDTO.NomePessoa = pessoa.Nome;
                        pAcessoDTO.CodigoImagem = pessoa.CodigoImagem;
                        pAcessoDTO.TipoResponsavel = "PEDESTRE";
                    }

                    if (veiculo != null)
                    {
                        // If no apartment is found, the unit falls back to the vehicle's own code,
                        // and CodigoBloco stays 0 and Bloco stays "" from the reset above.
                        var apto = this.unidadeDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(this.View.PlacaGuarita.CodigoCliente, veiculo.NumeroApartamento);

                        if (apto != null)
                        {
                            // The unit found by apartment number takes precedence over the
                            // vehicle's own CodigoUnidade, keeping unit and block consistent.
                            pAcessoDTO.CodigoBloco = apto.CodigoBloco;
                            pAcessoDTO.CodigoUnidade = apto.IDUnidade;
                        }
                        else
                            pAcessoDTO.CodigoUnidade = veiculo.CodigoUnidade;
                        // For vehicles CodigoPessoa holds the owner code, as in the other overload.
                        pAcessoDTO.CodigoPessoa = veiculo.CodigoPessoa;
                        // The name has the form "Marca - Modelo - Cor - Placa". Each null part
                        // becomes an empty string through concatenation.
                        pAcessoDTO.NomePessoa = veiculo.Marca + " - " + veiculo.Modelo + " - " + veiculo.Cor + " - " + veiculo.Placa;
                        pAcessoDTO.CodigoImagem = veiculo.CodigoImagem;
                        pAcessoDTO.TipoResponsavel = "VEICULO";
                    }
                }
                else if (pessoa != null)
                {
                    // This branch is reached when a person was found without a device, which only
                    // type 5 (biometric) produces. Here the apartment number comes from the
                    // person's Unidade.
                    pAcessoDTO.CodigoUnidade = pessoa.CodigoUnidade;
                    pAcessoDTO.NumeroApartamento = pessoa.Unidade;
                    pAcessoDTO.CodigoBloco = pessoa.CodigoBloco;
                    pAcessoDTO.Bloco = pessoa.Bloco;
                    pAcessoDTO.CodigoPessoa = pessoa.CodigoPessoa;
                    pAcessoDTO.NomePessoa = pessoa.Nome;
                    pAcessoDTO.CodigoImagem = pessoa.CodigoImagem;
                    pAcessoDTO.TipoResponsavel = "PEDESTRE";
                }
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao Retornar Pessoa/Veiculo", ex, "RetornaPessoaOuVeiculoResponsavel");
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Writes the module's last-reception time. It returns false, rather than throwing, on any
        /// failure.
        /// </summary>
        public Boolean AtulizarUltimoRecebimento(int pCodigoModulo, DateTime pUltimoRecebimento)
        {
            Boolean res;

            try
            {
                moduloDAO.AtualizarDataHoraUltimoRecebimento(pCodigoModulo, pUltimoRecebimento);
                res = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao Atualizar Ultimo Recebimento", ex, "AtulizarUltimoRecebimento");
                Debug.Print(ex.Message);
                res = false;
            }

            return res;
        }
        
        /// <summary>
        /// Passes the string value unchanged to the module DAO's AtualizarLeitor8. It returns false
        /// on failure, just as the timestamp update does.
        /// </summary>
        public Boolean AtulizarLeitor8(int pCodigoModulo, string pUltimoRecebimento)
        {
            Boolean res;

            try
            {
                moduloDAO.AtualizarLeitor8(pCodigoModulo, pUltimoRecebimento);
                res = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao Atualizar Ultimo Recebimento", ex, "AtulizarUltimoRecebimento");
                Debug.Print(ex.Message);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Unlike the other methods, this one logs and then rethrows with the original stack trace,
        /// so callers must handle the failure themselves.
        /// </summary>
        public PRO_ModuloGuaritaDTO RetornaModuloPorMacAddress(string mac)
        {
            try
            {
                return moduloDAO.RetornaGuaritaPorMacAddress(mac);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao retornar Modulo", ex, "RetornaModuloPorMacAddress");
                throw;
            }   
        }
        #endregion
    }
}
