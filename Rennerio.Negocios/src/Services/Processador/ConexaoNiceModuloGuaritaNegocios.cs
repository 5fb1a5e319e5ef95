/*
 * Turns reads from gate-control modules into passage and event records, and stores passages,
 * events, receivers and module status through data-access objects that the constructor creates.
 * Each lookup overload takes a module record, a device type code and a serial. It finds the
 * matching device, then the person or vehicle that device points to, and fills a passage or event
 * record from them. A save method then writes that record. Receivers are found, or created, per
 * module, address and type. Most methods catch exceptions and report failure as false, null or an
 * empty list, but retornaModuloPeloMac, RetornaModuloPorMacAddress and retornaReceptor let
 * exceptions reach the caller.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Services.Processador;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.Services.Processador
{
    /// <summary>
    /// Business layer bound to a view of type IConexaoNiceModuloGuaritaView. All database access
    /// goes through the DAO fields below, and those fields are set once and never replaced.
    /// </summary>
    public class ConexaoNiceModuloGuaritaNegocios : DominioNegocios<IConexaoNiceModuloGuaritaView>
    {
        /// <summary>
        /// Used only by retornaModuloPeloMac. The moduloDAO field is a second instance of the same
        /// DAO type and serves the other module methods.
        /// </summary>
        private readonly PRO_ModuloGuaritaDAO moduloGuaritaDAO;
        private readonly PRO_GuaritaReceptorDAO receptorDAO;
        private readonly PRT_DispositivoDAO dispositivoDAO;
        private readonly PRT_VeiculoDAO veiculoDAO;
        private readonly PRT_PessoaDAO pessoaDAO;
        private readonly PRT_ApartamentoDAO unidadeDAO;
        private readonly PRO_PassagemDAO passagemDAO;
        /// <summary>
        /// Set by its initializer rather than in the constructor. It serves the last-reception,
        /// reader-8 and logged MAC lookup methods.
        /// </summary>
        private readonly PRO_ModuloGuaritaDAO moduloDAO = new PRO_ModuloGuaritaDAO();
        private readonly PRT_EventoDAO eventoDAO;

        /// <summary>
        /// Returns every stored receiver. A failure is only printed to debug output and yields an
        /// empty list, so a caller cannot tell a database error from having no receivers.
        /// </summary>
        public List<PRO_GuaritaReceptorDTO> RetornaListaReceptores()
        {
            try
            {
                return receptorDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return new List<PRO_GuaritaReceptorDTO>();
            }
        }

        /// <summary>
        /// Looks up a module by MAC address with no exception handling, so database errors go
        /// straight to the caller. RetornaModuloPorMacAddress does the same lookup but logs the
        /// error first.
        /// </summary>
        public PRO_ModuloGuaritaDTO retornaModuloPeloMac(string mac)
        {
            return moduloGuaritaDAO.RetornaGuaritaPorMacAddress(mac);
        }

        /// <summary>
        /// Salva ou atualiza um evento de acesso.
        /// </summary>
        /// <param name="pAcessoDTO">Evento de acesso a ser salvo ou atualizado.</param>
        /// <returns>True se o evento for salvo ou atualizado com sucesso, False caso contrario.</returns>
        public bool SalvarOuAtualizarAcesso(PRO_PassagemDTO pAcessoDTO)
        {
            // The passage is written first and the gate association check runs second. If the
            // check throws, the passage write has already run even though the method returns
            // false.
            try
            {
                passagemDAO.GravarOuAtualizar(pAcessoDTO);
                // The check uses the DTO's CodigoCliente and CodigoEquipamento, which the caller
                // must set. None of the lookup overloads in this class fill those two fields.
                VerificaAssociacaoPortao(pAcessoDTO.CodigoCliente, pAcessoDTO.CodigoEquipamento, "Linear - Modulo Guarita");
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarAcesso");
                Debug.Print(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Stores an event only when no open event exists with the same client, ContactID, plate,
        /// reader and sector. It returns true both when the event is stored and when it is skipped
        /// as a duplicate, and false only after a logged exception.
        /// </summary>
        public bool SalvarOuAtualizarEvento(PRT_EventoDTO pEventoDTO)
        {
            try
            {

                var evento = eventoDAO.ValidaExistenciaDoEventoEmAberto(
                    pEventoDTO.CodigoCliente,
                    pEventoDTO.ContactID,
                    pEventoDTO.CodigoPlaca,
                    pEventoDTO.NumeroLeitora,
                    pEventoDTO.CodigoSetor
                    );

                // Valida se esta em manutenção ou nao

                var statusManutencao = eventoDAO.ValidaSeEstaEmManutencaoInibicao(
                    pEventoDTO.CodigoCliente,
                    DateTime.Now
                );

                // The maintenance or inhibition check uses the current clock time. When a record
                // is active, the event is marked with status "M" and its InfoLOG takes that
                // record's Observacao.
                if (statusManutencao != null)
                {
                    // These changes land on the caller's object even when the event is not stored
                    // because an open one already exists.
                    pEventoDTO.StatusEvento = "M";
                    pEventoDTO.InfoLOG = statusManutencao.Observacao;
                }

                if(evento == null)
                    eventoDAO.GravarOuAtualizar(pEventoDTO);


                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarEvento");
                Debug.Print(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Errors are logged and then swallowed. Nothing tells the caller whether the receiver was
        /// saved.
        /// </summary>
        public void SalvarOuAtualizarReceptor(PRO_GuaritaReceptorDTO pReceptor)
        {
            try
            {
                receptorDAO.GravarOuAtualizar(pReceptor);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarReceptor");
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Builds a new passage record from one device read, trying a person first, then a vehicle,
        /// then the bare device. It returns null when nothing matches, when a vehicle's apartment
        /// is not found, or after a logged exception. CodigoCliente and CodigoEquipamento stay at
        /// their defaults for the caller to fill.
        /// </summary>
        public PRO_PassagemDTO RetornaPessoaOuVeiculoResponsavel(PRO_ModuloGuaritaDTO moduloGuaritaDTO, int pTipoDispositivo, string pSerial)
        {
            try
            {
                PRT_PessoaDTO pessoaDTO = null;
                PRT_VeiculoDTO veiculoDTO = null;
                PRT_DispositivoDTO dispositivoDTO = null;

                // The type code picks the lookup. Codes 1 and 6 go from device to vehicle, codes 3
                // and 7 from device to person, and code 5 finds a person directly by numeric code.
                // Codes 2, 4, 11, 14 and 15, and any code not listed, find nothing.
                switch (pTipoDispositivo)
                {
                    case 1://Tag Veicular
                        // The device is matched by the module's client and the raw serial. The
                        // vehicle is fetched only when CodigoVeiculo is positive, so a device with
                        // no vehicle ends in the device-only branch.
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteCode(moduloGuaritaDTO.CodigoCliente, pSerial);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoVeiculo > 0)
                                veiculoDTO = veiculoDAO.RetornarPorCodigo(dispositivoDTO.CodigoVeiculo);
                        break;
                    case 2://Tag Pessoal
                        break;
                    case 3://Proximidades
                        // The serial is split on hyphens: the first piece is the client part and
                        // the last piece is the facility code. For example, "123-4567" gives "123"
                        // and "4567". With no hyphen both values are the whole serial, so "4567"
                        // gives "4567" twice. A null serial throws, and the method returns null.
                        var cliente = pSerial.Split('-').FirstOrDefault();
                        var fc = pSerial.Split('-').LastOrDefault();
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteFacilityCode(moduloGuaritaDTO.CodigoCliente, cliente, fc);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoPessoa > 0)
                                pessoaDTO = pessoaDAO.RetornarPorCodigo(dispositivoDTO.CodigoPessoa);
                        break;
                    case 4://Fingerprint
                        break;
                    case 5://Codigo de Acesso
                        int codigo = 0;
                        // A non-numeric serial such as "A12" fails TryParse and skips the lookup,
                        // while "42" fetches person 42. No device is involved in this case, so
                        // InformacaoEvento ends up empty.
                        if(int.TryParse(pSerial, out codigo))
                            pessoaDTO = pessoaDAO.RetornarPorCodigo(codigo);
                        break;
                    case 6://Codigo de Controle Remoto
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteCode(moduloGuaritaDTO.CodigoCliente, pSerial);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoVeiculo > 0)
                                veiculoDTO = veiculoDAO.RetornarPorCodigo(dispositivoDTO.CodigoVeiculo);
                        break;
                    // Same device lookup by serial as codes 1 and 6, but it follows the device to
                    // a person instead of a vehicle.
                    case 7:
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteCode(moduloGuaritaDTO.CodigoCliente, pSerial);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoPessoa > 0)
                                pessoaDTO = pessoaDAO.RetornarPorCodigo(dispositivoDTO.CodigoPessoa);
                        break;
                    case 11: //RFID Veicular
                        break;
                    case 14:
                        break;
                    case 15:
                        break;
                }

                // Stays null unless one of the three branches below builds a record.
                PRO_PassagemDTO pAcessoDTO = null;
                // A person match wins over everything else. InformacaoEvento takes the device's
                // Responsavel when it is non-empty, otherwise its Observacao. For example,
                // Responsavel "" with Observacao "Tag 7" gives "Tag 7".
                if (pessoaDTO != null)
                    pAcessoDTO = new PRO_PassagemDTO()
                    {
                        CodigoPessoa = pessoaDTO.CodigoPessoa,
                        CodigoImagem = pessoaDTO.CodigoImagem,
                        NomePessoa = pessoaDTO.Nome,
                        Observacao = "Pedestre",
                        InformacaoEvento = dispositivoDTO != null ? (!string.IsNullOrEmpty(dispositivoDTO.Responsavel) ? dispositivoDTO.Responsavel : dispositivoDTO.Observacao) : "",
                        TipoResponsavel = "Pedestre",
                        NumeroApartamento = pessoaDTO.Unidade,
                        Bloco = pessoaDTO.Bloco,
                        CodigoBloco = pessoaDTO.CodigoBloco,
                        CodigoUnidade = pessoaDTO.CodigoUnidade
                    };
                else if (veiculoDTO != null)
                {
                    // The vehicle's apartment number is resolved to a unit within the module's
                    // client. If no unit is found, pAcessoDTO stays null, so a known vehicle with
                    // an unmatched apartment returns null rather than a device-only record.
                    var unidade = unidadeDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(moduloGuaritaDTO.CodigoCliente, veiculoDTO.NumeroApartamento);
                    if (unidade != null)
                        pAcessoDTO = new PRO_PassagemDTO()
                        {
                            CodigoPessoa = veiculoDTO.CodigoPessoa,
                            TipoResponsavel = "Veiculo",
                            CodigoImagem = veiculoDTO.CodigoImagem,
                            InformacaoEvento = dispositivoDTO != null ? (!string.IsNullOrEmpty(dispositivoDTO.Responsavel) ? dispositivoDTO.Responsavel : dispositivoDTO.Observacao) : "",
                            NomePessoa = veiculoDTO.Marca + " - " + veiculoDTO.Modelo + " - " + veiculoDTO.Cor + " - " + veiculoDTO.Placa,
                            Observacao = "Veiculo",
                            NumeroApartamento = veiculoDTO.NumeroApartamento,
                            Bloco = unidade.Bloco,
                            CodigoBloco = unidade.CodigoBloco,
                            CodigoUnidade = unidade.IDUnidade
                        };
                }
                else if (dispositivoDTO != null)
                {
                    // Only a stored device (Codigo > 0) gets its last-use time set to now and
                    // saved. This is the only write in the method, and it happens only when
                    // neither a person nor a vehicle was matched.
                    if (dispositivoDTO.Codigo > 0)
                    {
                        dispositivoDTO.UltimoUso = DateTime.Now;
                        dispositivoDAO.GravarOuAtualizar(dispositivoDTO);
                    }
                    // The record is marked "Indefinido" with no person or image. Bloco is empty
                    // and CodigoBloco is 0 because no unit lookup is made, while the unit code and
                    // apartment number come from the device itself.
                    pAcessoDTO = new PRO_PassagemDTO()
                    {
                        CodigoPessoa = 0,
                        TipoResponsavel = "Indefinido",
                        CodigoImagem = 0,
                        InformacaoEvento = dispositivoDTO != null ? (!string.IsNullOrEmpty(dispositivoDTO.Responsavel) ? dispositivoDTO.Responsavel : dispositivoDTO.Observacao) : "",
                        Observacao = dispositivoDTO.Observacao,
                        NumeroApartamento = dispositivoDTO.NumeroApartamento,
                        Bloco = "",
                        CodigoBloco = 0,
                        CodigoUnidade = dispositivoDTO.CodigoUnidade,
                    };
                }
                return pAcessoDTO;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao Retornar Pessoa/Veiculo", ex, "RetornaPessoaOuVeiculoResponsavel");
                Debug.Print(ex.Message);
                // After logging, an exception gives the same null result as finding no match.
                return null;
            }
        }

        /// <summary>
        /// Fills an existing passage record in place instead of creating one, using the same
        /// type-code lookups as above, and never writes to the database. Tipo and TipoResponsavel
        /// are not cleared, so they keep their earlier values unless this read sets them.
        /// </summary>
        public void RetornaPessoaOuVeiculoResponsavel(PRO_ModuloGuaritaDTO moduloGuaritaDTO, ref PRO_PassagemDTO pAcessoDTO, int pTipoDispositivo, string pSerial)
        {
            try
            {
                PRT_PessoaDTO pessoaDTO = null;
                PRT_VeiculoDTO veiculoDTO = null;
                PRT_DispositivoDTO dispositivoDTO = null;

                switch (pTipoDispositivo)
                {
                    case 1://Tag Veicular
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteCode(moduloGuaritaDTO.CodigoCliente, pSerial);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoVeiculo > 0)
                                veiculoDTO = veiculoDAO.RetornarPorCodigo(dispositivoDTO.CodigoVeiculo);
                        break;
                    case 2://Tag Pessoal
                        break;
                    case 3://Proximidades
                        var cliente = pSerial.Split('-').FirstOrDefault();
                        var fc = pSerial.Split('-').LastOrDefault();
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteFacilityCode(moduloGuaritaDTO.CodigoCliente, cliente, fc);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoPessoa > 0)
                                pessoaDTO = pessoaDAO.RetornarPorCodigo(dispositivoDTO.CodigoPessoa);
                        break;
                    case 4://Fingerprint
                        break;
                    case 5://Codigo de Acesso
                        int codigo = 0;
                        if (int.TryParse(pSerial, out codigo))
                            pessoaDTO = pessoaDAO.RetornarPorCodigo(codigo);
                        break;
                    case 6://Codigo de Controle Remoto
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteCode(moduloGuaritaDTO.CodigoCliente, pSerial);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoVeiculo > 0)
                                veiculoDTO = veiculoDAO.RetornarPorCodigo(dispositivoDTO.CodigoVeiculo);
                        break;
                    case 7:
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteCode(moduloGuaritaDTO.CodigoCliente, pSerial);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoPessoa > 0)
                                pessoaDTO = pessoaDAO.RetornarPorCodigo(dispositivoDTO.CodigoPessoa);
                        break;
                    case 11: //RFID Veicular
                        break;
                    case 14:
                        break;
                    case 15:
                        break;
                }
                // The identity fields are cleared after the lookups, so if a lookup throws, the
                // record keeps the previous read's values. Any error is logged.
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

                // Every field is filled only inside this block, which is entered when a device or a
                // person was found; a code-of-access match (type 5) has no device, so only the
                // person's fields are copied.
                if (dispositivoDTO != null || pessoaDTO != null)
                {
                    // Device fields are copied first, each one only when it is non-null, so a null
                    // Observacao keeps the "" set above. The device's Responsavel becomes both the
                    // event information and the name.
                    if (dispositivoDTO != null && dispositivoDTO.NumeroApartamento != null)
                        pAcessoDTO.NumeroApartamento = dispositivoDTO.NumeroApartamento;
                    if (dispositivoDTO != null && dispositivoDTO.Responsavel != null)
                    {
                        pAcessoDTO.InformacaoEvento = dispositivoDTO.Responsavel;
                        pAcessoDTO.NomePessoa = dispositivoDTO.Responsavel;
                    }
                    if (dispositivoDTO != null && dispositivoDTO.Observacao != null)
                        pAcessoDTO.Observacao = dispositivoDTO.Observacao;
                    if (dispositivoDTO != null && dispositivoDTO.Tipo != null)
                        pAcessoDTO.Tipo = dispositivoDTO.Tipo;

                    // Person fields come next, so the person's Nome replaces the name taken from
                    // the device's Responsavel. InformacaoEvento still keeps the device text.
                    if (pessoaDTO != null)
                    {
                        pAcessoDTO.CodigoUnidade = pessoaDTO.CodigoUnidade;
                        pAcessoDTO.CodigoBloco = pessoaDTO.CodigoBloco;
                        pAcessoDTO.Bloco = pessoaDTO.Bloco;
                        pAcessoDTO.CodigoPessoa = pessoaDTO.CodigoPessoa;
                        pAcessoDTO.NomePessoa = pessoaDTO.Nome;
                        pAcessoDTO.CodigoImagem = pessoaDTO.CodigoImagem;
                        pAcessoDTO.TipoResponsavel = "PEDESTRE";
                    }
                    // Codes 1 and 6 never load a person, and codes 3, 5 and 7 never load a
                    // vehicle, so at most one of this block and the person block runs.
                    if (veiculoDTO != null)
                    {
                        // For a vehicle, the unit code and block code come from the apartment
                        // lookup by client and apartment number. The Bloco text is not set here,
                        // so it stays "".
                        var unidade = unidadeDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(moduloGuaritaDTO.CodigoCliente, veiculoDTO.NumeroApartamento);
                        if (unidade != null)
                        {
                            pAcessoDTO.CodigoBloco = unidade.CodigoBloco;
                            pAcessoDTO.CodigoUnidade = unidade.IDUnidade;
                        }

                        // The vehicle's own CodigoUnidade is used only when the apartment lookup
                        // finds no unit, so unit and block come from the same record.
                        if (unidade == null)
                            pAcessoDTO.CodigoUnidade = veiculoDTO.CodigoUnidade;
                        // The name is built as brand, model, colour and plate joined by " - ", for
                        // example "Fiat - Uno - Branco - ABC1234".
                        pAcessoDTO.CodigoPessoa = veiculoDTO.CodigoPessoa;
                        pAcessoDTO.NomePessoa = veiculoDTO.Marca + " - " + veiculoDTO.Modelo + " - " + veiculoDTO.Cor + " - " + veiculoDTO.Placa;
                        pAcessoDTO.CodigoImagem = veiculoDTO.CodigoImagem;
                        pAcessoDTO.TipoResponsavel = "VEICULO";
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged, and the record may be left partly cleared or partly filled.
                GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao Retornar Pessoa/Veiculo", ex, "RetornaPessoaOuVeiculoResponsavel");
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Stores the given time as the module's last reception. It returns true on success and
        /// false after a logged exception.
        /// </summary>
        public bool AtulizarUltimoRecebimento(int pCodigoModulo, DateTime pUltimoRecebimento)
        {
            try
            {
                moduloDAO.AtualizarDataHoraUltimoRecebimento(pCodigoModulo, pUltimoRecebimento);
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao Atualizar Ultimo Recebimento", ex, "AtulizarUltimoRecebimento");
                Debug.Print(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Stores the given string in the module's reader-8 value through the same DAO. It returns
        /// true on success and false after a logged exception.
        /// </summary>
        public bool AtulizarLeitor8(int pCodigoModulo, string pUltimoRecebimento)
        {
            try
            {
                moduloDAO.AtualizarLeitor8(pCodigoModulo, pUltimoRecebimento);
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao Atualizar Ultimo Recebimento", ex, "AtulizarUltimoRecebimento");
                Debug.Print(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The same lookup as retornaModuloPeloMac but through moduloDAO. The error is logged and
        /// then rethrown, so callers must still handle it.
        /// </summary>
        public PRO_ModuloGuaritaDTO RetornaModuloPorMacAddress(string mac)
        {
            try
            {
                return moduloDAO.RetornaGuaritaPorMacAddress(mac);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, "ConexaoLinearModuloNegocios", "Erro ao retornar Modulo", ex, "RetornaModuloPorMacAddress");
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }
        }

        /// <summary>
        /// Passes the view to the base class and creates the readonly DAOs. Every method except
        /// those using moduloDAO needs these assignments to have run.
        /// </summary>
        public ConexaoNiceModuloGuaritaNegocios(IConexaoNiceModuloGuaritaView view) : base(view)
        {
            moduloGuaritaDAO = new PRO_ModuloGuaritaDAO();
            receptorDAO = new PRO_GuaritaReceptorDAO();
            dispositivoDAO = new PRT_DispositivoDAO();
            veiculoDAO = new PRT_VeiculoDAO();
            pessoaDAO = new PRT_PessoaDAO();
            unidadeDAO = new PRT_ApartamentoDAO();
            passagemDAO = new PRO_PassagemDAO();
            eventoDAO = new PRT_EventoDAO();
        }

        /// <summary>
        /// Returns the receiver at the given address and type on this module, creating a
        /// placeholder when none exists, so every address seen ends up with a record. There is no
        /// exception handling here.
        /// </summary>
        public PRO_GuaritaReceptorDTO retornaReceptor(PRO_ModuloGuaritaDTO modulo, string endereco, string tipo)
        {
            var receptor = receptorDAO.RetornaReceptoresPorEnderecoTipo(modulo.Codigo, endereco, tipo);
            if (receptor == null)
            {
                // The placeholder gets the description "NÃO IDENTIFICADO", generic names for its
                // four inputs, and the module's client. In this path endereco must be non-null,
                // because ToString is called on it.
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
                // The value returned by GravarOuAtualizar replaces the local object, so the caller
                // gets what the DAO returns for the stored receiver.
                receptor = receptorDAO.GravarOuAtualizar(receptor);
            }
            return receptor;
        }
        /// <summary>
        /// Uses the same lookups and field filling as the ref overload that takes the module first.
        /// Here the person and vehicle blocks sit outside the device check, but a vehicle only ever
        /// comes from a device, so the record ends up the same for each type code. Exceptions are
        /// only printed to debug output, not logged.
        /// </summary>
        public void RetornaPessoaOuVeiculoResponsavel(ref PRO_PassagemDTO pAcessoDTO, int pTipoDispositivo, string pSerial, PRO_ModuloGuaritaDTO modulo)
        {
            try
            {
                PRT_PessoaDTO pessoaDTO = null;
                PRT_VeiculoDTO veiculoDTO = null;
                PRT_DispositivoDTO dispositivoDTO = null;

                switch (pTipoDispositivo)
                {
                    case 1://Tag Veicular
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteCode(modulo.CodigoCliente, pSerial);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoVeiculo > 0)
                                veiculoDTO = veiculoDAO.RetornarPorCodigo(dispositivoDTO.CodigoVeiculo);
                        break;
                    case 2://Tag Pessoal
                        break;
                    case 3://Proximidades
                        var cliente = pSerial.Split('-').FirstOrDefault();
                        var fc = pSerial.Split('-').LastOrDefault();
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteFacilityCode(modulo.CodigoCliente, cliente, fc);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoPessoa > 0)
                                pessoaDTO = pessoaDAO.RetornarPorCodigo(dispositivoDTO.CodigoPessoa);
                        break;
                    case 4://Fingerprint
                        break;
                    case 5://Codigo de Acesso
                        int codigo = 0;
                        if (int.TryParse(pSerial, out codigo))
                            pessoaDTO = pessoaDAO.RetornarPorCodigo(codigo);
                        break;
                    case 6://Codigo de Controle Remoto
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteCode(modulo.CodigoCliente, pSerial);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoVeiculo > 0)
                                veiculoDTO = veiculoDAO.RetornarPorCodigo(dispositivoDTO.CodigoVeiculo);
                        break;
                    case 7:
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteCode(modulo.CodigoCliente, pSerial);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoPessoa > 0)
                                pessoaDTO = pessoaDAO.RetornarPorCodigo(dispositivoDTO.CodigoPessoa);
                        break;
                    case 11: //RFID Veicular
                        break;
                    case 14:
                        break;
                    case 15:
                        break;
                }
                // The clear runs after the lookups, as in the other ref overload, and leaves Tipo
                // and TipoResponsavel untouched.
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

                if (dispositivoDTO != null)
                {
                    if (dispositivoDTO.NumeroApartamento != null)
                        pAcessoDTO.NumeroApartamento = dispositivoDTO.NumeroApartamento;
                    if (dispositivoDTO.Responsavel != null)
                    {
                        pAcessoDTO.InformacaoEvento = dispositivoDTO.Responsavel;
                        pAcessoDTO.NomePessoa = dispositivoDTO.Responsavel;
                    }
                    if (dispositivoDTO.Observacao != null)
                        pAcessoDTO.Observacao = dispositivoDTO.Observacao;
                    if (dispositivoDTO.Tipo != null)
                        pAcessoDTO.Tipo = dispositivoDTO.Tipo;
                }

                    // A code-5 person match reaches this block with no device, so only the
                    // person's fields are set on a cleared record.
                    if (pessoaDTO != null)
                    {
                        pAcessoDTO.CodigoUnidade = pessoaDTO.CodigoUnidade;
                        pAcessoDTO.CodigoBloco = pessoaDTO.CodigoBloco;
                        pAcessoDTO.Bloco = pessoaDTO.Bloco;
                        pAcessoDTO.CodigoPessoa = pessoaDTO.CodigoPessoa;
                        pAcessoDTO.NomePessoa = pessoaDTO.Nome;
                        pAcessoDTO.CodigoImagem = pessoaDTO.CodigoImagem;
                        pAcessoDTO.TipoResponsavel = "PEDESTRE";
                    }
                    // Unit and block codes come from the apartment lookup, and the vehicle's own
                    // CodigoUnidade is the fallback. The name follows the brand, model, colour and
                    // plate format.
                    if (veiculoDTO != null)
                    {
                        var unidade = unidadeDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(modulo.CodigoCliente, veiculoDTO.NumeroApartamento);
                        if (unidade != null)
                        {
                            pAcessoDTO.CodigoBloco = unidade.CodigoBloco;
                            pAcessoDTO.CodigoUnidade = unidade.IDUnidade;
                        }

                        // The vehicle's own CodigoUnidade is used only when the apartment lookup
                        // finds no unit, so unit and block come from the same record.
                        if (unidade == null)
                            pAcessoDTO.CodigoUnidade = veiculoDTO.CodigoUnidade;
                        pAcessoDTO.CodigoPessoa = veiculoDTO.CodigoPessoa;
                        pAcessoDTO.NomePessoa = veiculoDTO.Marca + " - " + veiculoDTO.Modelo + " - " + veiculoDTO.Cor + " - " + veiculoDTO.Placa;
                        pAcessoDTO.CodigoImagem = veiculoDTO.CodigoImagem;
                        pAcessoDTO.TipoResponsavel = "VEICULO";
                    }
            }
            catch (Exception ex)
            {
                // Errors are only printed to debug output, and the record may be left partly
                // cleared or partly filled.
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Fills an event record from a device read, using the same type-code lookups. Only the
        /// apartment, person code, name, image, Observacao and TipoResponsavel fields are touched,
        /// and TipoResponsavel is not cleared beforehand. Errors are only printed to debug output.
        /// </summary>
        public void RetornaPessoaOuVeiculoResponsavel(ref PRT_EventoDTO pEventoDTO, int pTipoDispositivo, string pSerial, PRO_ModuloGuaritaDTO modulo)
        {
            try
            {
                PRT_PessoaDTO pessoaDTO = null;
                PRT_VeiculoDTO veiculoDTO = null;
                PRT_DispositivoDTO dispositivoDTO = null;

                switch (pTipoDispositivo)
                {
                    case 1://Tag Veicular
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteCode(modulo.CodigoCliente, pSerial);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoVeiculo > 0)
                                veiculoDTO = veiculoDAO.RetornarPorCodigo(dispositivoDTO.CodigoVeiculo);
                        break;
                    case 2://Tag Pessoal
                        break;
                    case 3://Proximidades
                        var cliente = pSerial.Split('-').FirstOrDefault();
                        var fc = pSerial.Split('-').LastOrDefault();
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteFacilityCode(modulo.CodigoCliente, cliente, fc);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoPessoa > 0)
                                pessoaDTO = pessoaDAO.RetornarPorCodigo(dispositivoDTO.CodigoPessoa);
                        break;
                    case 4://Fingerprint
                        break;
                    case 5://Codigo de Acesso
                        int codigo = 0;
                        if (int.TryParse(pSerial, out codigo))
                            pessoaDTO = pessoaDAO.RetornarPorCodigo(codigo);
                        break;
                    case 6://Codigo de Controle Remoto
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteCode(modulo.CodigoCliente, pSerial);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoVeiculo > 0)
                                veiculoDTO = veiculoDAO.RetornarPorCodigo(dispositivoDTO.CodigoVeiculo);
                        break;
                    case 7:
                        dispositivoDTO = dispositivoDAO.RetornaDispositivoPorClienteCode(modulo.CodigoCliente, pSerial);
                        if (dispositivoDTO != null)
                            if (dispositivoDTO.CodigoPessoa > 0)
                                pessoaDTO = pessoaDAO.RetornarPorCodigo(dispositivoDTO.CodigoPessoa);
                        break;
                    case 11: //RFID Veicular
                        break;
                    case 14:
                        break;
                    case 15:
                        break;
                }

                // These five fields are cleared after the lookups, so a previous read's identity
                // cannot carry over into this event.
                pEventoDTO.NumeroApartamento = "";
                pEventoDTO.CodigoPessoa = 0;
                pEventoDTO.NomePessoa = "";
                pEventoDTO.CodigoImagem = 0;
                pEventoDTO.Observacao = "";

                // The person and vehicle fields are copied only inside this device check. A code-5
                // person match, which has no device, therefore leaves the event with the cleared
                // values.
                if (dispositivoDTO != null)
                {
                    if (dispositivoDTO.NumeroApartamento != null)
                        pEventoDTO.NumeroApartamento = dispositivoDTO.NumeroApartamento;
                    if (dispositivoDTO.Responsavel != null)
                    {
                        pEventoDTO.NomePessoa = dispositivoDTO.Responsavel;
                    }
                    if (dispositivoDTO.Observacao != null)
                        pEventoDTO.Observacao = dispositivoDTO.Observacao;

                    // The person's Nome and image replace the device's Responsavel, and the
                    // responsible type becomes "PEDESTRE".
                    if (pessoaDTO != null)
                    {
                        pEventoDTO.CodigoPessoa = pessoaDTO.CodigoPessoa;
                        pEventoDTO.NomePessoa = pessoaDTO.Nome;
                        pEventoDTO.CodigoImagem = pessoaDTO.CodigoImagem;
                        pEventoDTO.TipoResponsavel = "PEDESTRE";
                    }
                    // The event gets the vehicle owner's person code, the joined brand, model,
                    // colour and plate text, the vehicle image, and the type "VEICULO".
                    if (veiculoDTO != null)
                    {
                        var unidade = unidadeDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(modulo.CodigoCliente, veiculoDTO.NumeroApartamento);
                        pEventoDTO.CodigoPessoa = veiculoDTO.CodigoPessoa;
                        pEventoDTO.NomePessoa = veiculoDTO.Marca + " - " + veiculoDTO.Modelo + " - " + veiculoDTO.Cor + " - " + veiculoDTO.Placa;
                        pEventoDTO.CodigoImagem = veiculoDTO.CodigoImagem;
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
        /// Salva ou atualiza um evento de acesso.
        /// </summary>
        /// <param name="pAcessoDTO">Evento de acesso a ser salvo ou atualizado.</param>
        /// <returns>True se o evento for salvo ou atualizado com sucesso, False caso contrario.</returns>
        public bool salvarPassagem(PRO_PassagemDTO pAcessoDTO)
        {
            // Follows the same steps as SalvarOuAtualizarAcesso: passage first, then the gate
            // association check. A failure is only printed to debug output and not logged.
            try
            {
                passagemDAO.GravarOuAtualizar(pAcessoDTO);
                VerificaAssociacaoPortao(pAcessoDTO.CodigoCliente, pAcessoDTO.CodigoEquipamento, "Linear - Modulo Guarita");
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Uses the same open-event and maintenance handling as SalvarOuAtualizarEvento, with the
        /// same true result for a skipped duplicate. Errors are only printed to debug output.
        /// </summary>
        public bool salvarEvento(PRT_EventoDTO pEventoDTO)
        {
            try
            {

                var evento = eventoDAO.ValidaExistenciaDoEventoEmAberto(
                    pEventoDTO.CodigoCliente,
                    pEventoDTO.ContactID,
                    pEventoDTO.CodigoPlaca,
                    pEventoDTO.NumeroLeitora,
                    pEventoDTO.CodigoSetor
                    );

                // Valida se esta em manutenção ou nao

                var statusManutencao = eventoDAO.ValidaSeEstaEmManutencaoInibicao(
                    pEventoDTO.CodigoCliente,
                    DateTime.Now
                );

                if (statusManutencao != null)
                {
                    pEventoDTO.StatusEvento = "M";
                    pEventoDTO.InfoLOG = statusManutencao.Observacao;
                }

                // An existing open event makes this a no-op that still returns true.
                if (evento == null)
                    eventoDAO.GravarOuAtualizar(pEventoDTO);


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
