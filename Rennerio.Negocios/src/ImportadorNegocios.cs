/*
 * Imports people, vehicles, devices and service providers into the client's tables one record at a
 * time. Each save except the provider save first makes sure the unit's apartment exists, looking
 * it up by client code and unit number and creating it with blank defaults if it is missing. Only
 * then is the entity written, stamped with the connected user's name and the "Importador" labels.
 * Every method catches exceptions, prints them to debug output and returns false, so a caller
 * looping over rows can go on after a failure. APL_PessoaDTO is the flat row that
 * SalvarOuAtualizarPessoa maps into one of four entity types.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios {
    public class ImportadorNegocios : DominioNegocios<IImportadorView> {
        private PRT_ApartamentoDAO apartamentoDAO = new PRT_ApartamentoDAO();
        private PRT_ResidenteDAO residenteDAO = new PRT_ResidenteDAO();
        private PRT_FuncionarioDAO funcionarioDAO = new PRT_FuncionarioDAO();
        private PRT_AutorizadoDAO autorizadoDAO = new PRT_AutorizadoDAO();
        private PRT_InformacaoClienteDAO informacaoDAO = new PRT_InformacaoClienteDAO();
        private PRT_PrestadoresDAO prestadoresDAO = new PRT_PrestadoresDAO();
        private PRT_VeiculoDAO veiculoDAO = new PRT_VeiculoDAO();
        private PRT_DispositivoDAO dispositivoDAO = new PRT_DispositivoDAO();

        public ImportadorNegocios(IImportadorView view) : base(view) { }


        /// <summary>
        /// Unknown TipoCadastro values are rejected before any write, so they never create an
        /// apartment. The comparisons are exact and case-sensitive, so "Morador" returns false.
        /// </summary>
        public bool SalvarOuAtualizarPessoa(APL_PessoaDTO pPessoa) {
            try {
                if (pPessoa.TipoCadastro != "MORADOR" && pPessoa.TipoCadastro != "FUNCIONARIO" && pPessoa.TipoCadastro != "AUTORIZADO" && pPessoa.TipoCadastro != "CORPO DIRETIVO") return false; 

                // The apartment is ensured before the person is written. If the person write then
                // throws, the method returns false, but any apartment created here stays saved.
                PRT_ApartamentoDTO apartamento = apartamentoDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(pPessoa.CodigoCliente, pPessoa.Unidade);
                if (apartamento == null) { 
                    apartamento = new PRT_ApartamentoDTO() {CodigoCliente = pPessoa.CodigoCliente, CodigoImagem = 0, ContraSenhaDeltaOmega = "", CPFResponsavel = "", NumeroApartamento = pPessoa.Unidade};
                    apartamentoDAO.GravarOuAtualizar(apartamento, UsuarioConectado.NomeUsuario, true, "Importador", "Informação importada");
                }

                switch (pPessoa.TipoCadastro) {
                    case "MORADOR":
                        // Residents get Celular as CelularUm, Telefone as TelefoneUm, TipoPessoa
                        // as Tipo and Observacoes as Observacao, with Codigo set to 0.
                        PRT_ResidenteDTO resi = new PRT_ResidenteDTO() { CelularUm = pPessoa.Celular, Codigo = 0, CodigoCliente = pPessoa.CodigoCliente, CPF = pPessoa.CPF, Email = pPessoa.Email, Nome = pPessoa.Nome, NumeroApartamento = pPessoa.Unidade, Observacao = pPessoa.Observacoes, PermiteEntradaTerceiros = pPessoa.PermiteTerceiros, RG = pPessoa.RG, TelefoneUm = pPessoa.Telefone, Tipo = pPessoa.TipoPessoa, AcessoStatus = pPessoa.Status, DataNascimento = pPessoa.DataNascimento };
                        residenteDAO.GravarOuAtualizar(resi, UsuarioConectado.NomeUsuario, true, "Importador", "Informação importada");
                        break;
                    case "FUNCIONARIO":
                        // Employee fields are reused: TagUnica goes to DiasDaSemanaQueTrabalha,
                        // Senha to PeriodoDeTrabalho, TipoPessoa to Funcao and Administrador to
                        // TemAcessoLiberado.
                        PRT_FuncionarioDTO func = new PRT_FuncionarioDTO() { CelularUm = pPessoa.Celular, Codigo = 0, CodigoCliente = pPessoa.CodigoCliente, CPF = pPessoa.CPF, DiasDaSemanaQueTrabalha = pPessoa.TagUnica, Funcao = pPessoa.TipoPessoa, Nome = pPessoa.Nome, NumeroApartamento = pPessoa.Unidade, PeriodoDeTrabalho = pPessoa.Senha, PermiteEntradaTerceiro = pPessoa.PermiteTerceiros, RG = pPessoa.RG, TelefoneUm = pPessoa.Telefone, TemAcessoLiberado = pPessoa.Administrador, AcessoStatus = pPessoa.Status, DataNascimento = pPessoa.DataNascimento };
                        funcionarioDAO.GravarOuAtualizar(func, UsuarioConectado.NomeUsuario, true, "Importador", "Informação importada");
                        break;
                    case "AUTORIZADO":
                        // Authorised people take PermiteTerceiros as TemAcessoLiberado and
                        // IDScondUnidade as CodigoUnidade. No birth date or observations are
                        // copied.
                        PRT_AutorizadoDTO auto = new PRT_AutorizadoDTO() { Celular = pPessoa.Celular, Codigo = 0, CodigoCliente = pPessoa.CodigoCliente, CPF = pPessoa.CPF, Email = pPessoa.Email, Nome = pPessoa.Nome, NumeroApartamento = pPessoa.Unidade, CodigoUnidade = pPessoa.IDScondUnidade, RG = pPessoa.RG, Telefone = pPessoa.Telefone, TemAcessoLiberado = pPessoa.PermiteTerceiros, AcessoStatus = pPessoa.Status };
                        autorizadoDAO.GravarOuAtualizar(auto, UsuarioConectado.NomeUsuario, true, "Importador", "Informação importada");
                        break;
                    case "CORPO DIRETIVO":
                        // Board members carry no unit number or status. Lista and Prioridade are
                        // fixed at 1, and the second phone, second mobile and RadioID are blank.
                        // TagUnica and Senha are reused as for employees.
                        PRT_InformacaoClienteDTO info = new PRT_InformacaoClienteDTO() { CelularDois = "", CelularUm = pPessoa.Celular, Codigo = 0, CodigoCliente = pPessoa.CodigoCliente, DiasDaSemanaQueTrabalha = pPessoa.TagUnica, Email = pPessoa.Email, Funcao = pPessoa.TipoPessoa, Lista = 1, Nome = pPessoa.Nome, Observacao = pPessoa.Observacoes, PeriodoDeTrabalho = pPessoa.Senha, PermiteEntradaTerceiro = pPessoa.PermiteTerceiros, Prioridade = 1, RadioID = "", TelefoneDois = "", TelefoneUm = pPessoa.Telefone, TemAcessoLiberado = pPessoa.Administrador };
                        informacaoDAO.GravarOuAtualizar(info, UsuarioConectado.NomeUsuario, true, "Importador", "Informação importada");
                        break;
                }
                // Reached only after the write for the matching type has returned without
                // throwing.
                return true;
            } catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return false; }
        }

        /// <summary>
        /// Same apartment-first sequence as for people; the vehicle DTO is then saved as passed in.
        /// </summary>
        public bool SalvarOuAtualizarVeiculo(PRT_VeiculoDTO pVeiculo) {
            try {
                PRT_ApartamentoDTO apt = apartamentoDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(pVeiculo.CodigoCliente, pVeiculo.NumeroApartamento);
                if (apt == null) {
                    apt = new PRT_ApartamentoDTO() { CodigoCliente = pVeiculo.CodigoCliente, CodigoImagem = 0, ContraSenhaDeltaOmega = "", CPFResponsavel = "", NumeroApartamento = pVeiculo.NumeroApartamento };
                    apartamentoDAO.GravarOuAtualizar(apt, UsuarioConectado.NomeUsuario, true, "Importador", "Informação importada");
                }
                veiculoDAO.GravarOuAtualizar(pVeiculo, UsuarioConectado.NomeUsuario, true, "Importador", "Informação importada");
                return true;
            } catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return false; }
        }

        /// <summary>
        /// Devices follow the same order: the apartment is ensured for the device's client and
        /// unit, then the device is saved unchanged.
        /// </summary>
        public bool SalvarOuAtualizarDispositivos(PRT_DispositivoDTO pDispositivo) {
            try {
                PRT_ApartamentoDTO apt = apartamentoDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(pDispositivo.CodigoCliente, pDispositivo.NumeroApartamento);
                if (apt == null) {
                    apt = new PRT_ApartamentoDTO() { CodigoCliente = pDispositivo.CodigoCliente, CodigoImagem = 0, ContraSenhaDeltaOmega = "", CPFResponsavel = "", NumeroApartamento = pDispositivo.NumeroApartamento };
                    apartamentoDAO.GravarOuAtualizar(apt, UsuarioConectado.NomeUsuario, true, "Importador", "Informação importada");
                }
                dispositivoDAO.GravarOuAtualizar(pDispositivo, UsuarioConectado.NomeUsuario, true, "Importador", "Informação importada");
                return true;
            } catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return false; }
        }

        /// <summary>
        /// Loads every provider and looks for one matching Nome, Empresa, Documento and
        /// TipoDocumento exactly. If one exists, a Yes/No box asks before saving a duplicate.
        /// Answering No skips the save yet still returns true, so true means no exception occurred,
        /// not that a record was written.
        /// </summary>
        public bool SalvarOuAtualizarPrestador(PRT_PrestadoresDTO pPrestador, int pCodigoCliente) {
            try {
                List<PRT_PrestadoresDTO> prestadores = prestadoresDAO.RetornarTodos();
                var prestador = prestadores.FirstOrDefault(w => w.Nome == pPrestador.Nome && w.Empresa == pPrestador.Empresa && w.Documento == pPrestador.Documento && w.TipoDocumento == pPrestador.TipoDocumento);
                if (prestador == null || MessageBox.Show("Tem certeza que deseja duplicar o cadastro?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    if (pCodigoCliente == 0) {
                        pPrestador.CodigosCliente = "TODOS";
                        pPrestador.Origem = "Geral";
                    } else {
                        pPrestador.CodigosCliente = pCodigoCliente.ToString();
                        pPrestador.Origem = "Cliente";
                    }
                    // DataFinal is set to two years from the current local time, e.g. a save on 10
                    // March gives 10 March two years later.
                    pPrestador.DataFinal = DateTime.Now.AddYears(2);
                    prestador = prestadoresDAO.GravarOuAtualizar(pPrestador);
                    prestadores.Add(prestador);
                }
                return true;
            } catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return false; }
        }

    }

    /// <summary>
    /// Flat import row read by SalvarOuAtualizarPessoa. TipoCadastro picks the target type, Unidade
    /// and CodigoCliente locate the apartment, and the other fields are copied into the chosen
    /// entity as mapped there.
    /// </summary>
    public class APL_PessoaDTO {
        public int CodigoPessoa { get; set; }
        public int CodigoCliente { get; set; }
        public string Unidade { get; set; }
        public string Bloco { get; set; }
        public int IDScondBloco { get; set; }
        public int IDScondUnidade { get; set; }
        public string TipoCadastro { get; set; }
        public string Nome { get; set; }
        public int CodigoImagem { get; set; }
        public string TipoPessoa { get; set; }
        public string Email { get; set; }
        public DateTime DataNascimento { get; set; }
        public string Telefone { get; set; }
        public string Celular { get; set; }
        public string Recado { get; set; }
        public string CPF { get; set; }
        public string RG { get; set; }
        public string CNH { get; set; }
        public int CodigoRota { get; set; }
        public bool PermiteTerceiros { get; set; }
        public string Observacoes { get; set; }
        public bool Bloqueado { get; set; }
        public DateTime DataHoraBloqueio { get; set; }
        public string DescBloqueio { get; set; }
        public bool Administrador { get; set; }
        public string Senha { get; set; }
        public string TagUnica { get; set; }
        public string TipoTag { get; set; }
        public int PerfilSabrah { get; set; }
        public DateTime DataCadastro { get; set; }
        public string Status { get; set; }

        public APL_PessoaDTO() { }
    }
}
