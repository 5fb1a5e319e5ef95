/*
 * Checks that the DataAccess V2 session and the older DataAccess session share one MariaDB
 * database. Rows written through one kind of DAO are read back through the other, for vehicles,
 * biometric terminals, logs, passages and client-group links. Each test draws a random client code
 * or user name and filters its reads by it, so rows from other tests or earlier runs stay out of
 * the assertions. No test here deletes what it writes.
 */
using Rennerio.Classes;
using System;
using System.Linq;
using Xunit;

namespace Rennerio.Tests.DataAccess
{
    /// <summary>
    /// A sessão do DataAccess V2 (ManagerSession, que a API usa) no MariaDB: seus Maps e as DTOs sem Map na mesma base do DataAccess.
    /// </summary>
    [Collection("Banco")]
    public class SessaoV2Tests
    {
        [Fact]
        public void VeiculoGravadoPelaSessaoV2EhLidoPelasDuasSessoes()
        {
            // Next(100000, int.MaxValue) yields 100000 to int.MaxValue - 1, so the code is
            // unlikely to match rows already stored.
            int codigoCliente = new Random().Next(100000, int.MaxValue);
            var apartamentoDAO = new Rennerio.DataAccess.V2.PRT_ApartamentoDAO();
            apartamentoDAO.salvarOuAtualizar(new PRT_ApartamentoDTO { CodigoCliente = codigoCliente, NumeroApartamento = "12" });
            // The apartment is saved and read back through V2 before the vehicle that names it is
            // saved.
            Assert.Equal(new[] { "12" }, apartamentoDAO.RetornaApartamentoPorCliente(codigoCliente).Select(s => s.NumeroApartamento));

            var veiculoDAO = new Rennerio.DataAccess.V2.PRT_VeiculoDAO();
            veiculoDAO.salvarOuAtualizar(new PRT_VeiculoDTO { CodigoCliente = codigoCliente, NumeroApartamento = "12", Placa = "ABC1D23" });

            Assert.Equal(new[] { "ABC1D23" }, veiculoDAO.retornaListaPorCodigoCliente(codigoCliente).Select(s => s.Placa));
            // The same plate must come back from the V2 query by client and from the older DAO's
            // query by client and apartment "12".
            Assert.Equal(new[] { "ABC1D23" }, new Rennerio.DataAccess.PRT_VeiculoDAO().RetornaListaPorClienteApartamento(codigoCliente, "12").Select(s => s.Placa));
        }

        [Fact]
        public void FlagGravadaPorUmaSessaoEhLidaPelaOutra()
        {
            int codigoCliente = new Random().Next(100000, int.MaxValue);
            // The model carries the random code, so the lookup at the end finds only this run's
            // terminal.
            string modelo = "MODELO " + codigoCliente;
            new Rennerio.DataAccess.PRO_TerminalBiometricoDAO().GravarOuAtualizar(new PRO_TerminalBiometricoDTO { CodigoCliente = codigoCliente, Modelo = modelo, StatusColeta = "", PontoDeColeta = true });

            var terminalDAOV2 = new Rennerio.DataAccess.V2.PRO_TerminalBiometricoDAO();
            PRO_TerminalBiometricoDTO terminal = terminalDAOV2.RetornarEquipamento(codigoCliente).Single();
            Assert.True(terminal.PontoDeColeta);
            terminal.PontoDeColeta = false;
            terminalDAOV2.salvarOuAtualizar(terminal);

            // RetornaListaPorMarca is given the model string here, and the false flag saved
            // through V2 is what the older DAO must read.
            Assert.False(new Rennerio.DataAccess.PRO_TerminalBiometricoDAO().RetornaListaPorMarca(modelo).Single().PontoDeColeta);
        }

        [Fact]
        public void LogGravadoPelasDuasSessoesCaiNaMesmaTabela()
        {
            string usuario = "LOG" + new Random().Next(1000000);
            Assert.True(new Rennerio.DataAccess.V2.ADM_LOGDAO().SalvarLog("API", usuario, DateTime.Now, "TELA V2", "GRAVADO PELA V2"));
            new Rennerio.DataAccess.ADM_LOGDAO().SalvarLog("DESKTOP", usuario, DateTime.Now, "TELA", "GRAVADO PELO DESKTOP");

            // The window spans one day on either side of now, and the user-name filter keeps just
            // the two rows written above.
            var logs = new Rennerio.DataAccess.ADM_LOGDAO().RetornarListaLOGsPorData(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1)).Where(w => w.NomeUsuario == usuario).ToList();
            Assert.Equal(new[] { "API", "DESKTOP" }, logs.Select(s => s.Modulo).OrderBy(o => o));
            // Two distinct codes show that the two writes became separate rows of one table.
            Assert.Equal(2, logs.Select(s => s.Codigo).Distinct().Count());
        }

        [Fact]
        public void PassagensDeVeiculoDoApartamentoSaoLidasPelaSessaoV2()
        {
            int codigoCliente = new Random().Next(100000, int.MaxValue);
            var passagens = new Rennerio.DataAccess.PRO_PassagemDAO();
            passagens.GravarOuAtualizar(new PRO_PassagemDTO { CodigoCliente = codigoCliente, NumeroApartamento = "12", Evento = "PASSAGEM", DescricaoEquipamento = "PORTAO VEICULOS", DataHora = DateTime.Now, DataHoraGerou = DateTime.Now });
            passagens.GravarOuAtualizar(new PRO_PassagemDTO { CodigoCliente = codigoCliente, NumeroApartamento = "12", Evento = "PASSAGEM", DescricaoEquipamento = "PORTAO SOCIAL", DataHora = DateTime.Now, DataHoraGerou = DateTime.Now });

            // The two passages differ only in equipment description, so the V2 query must return
            // the vehicle gate and leave out the social one.
            Assert.Equal(new[] { "PORTAO VEICULOS" }, new Rennerio.DataAccess.V2.PRO_PassagemDAO().RetornaPassagemDeVeiculo(codigoCliente, "12").Select(s => s.DescricaoEquipamento));
        }

        [Fact]
        public void AssociacaoDeClienteAoGrupoEhLidaPelaSessaoV2ComOCliente()
        {
            int codigoCliente = new Random().Next(100000, int.MaxValue);
            new Rennerio.DataAccess.ADM_AssociaClienteGrupoMonitoramentoDAO().GravarOuAtualizar(new ADM_AssociaClienteGrupoMonitoramentoDTO { CodigoGrupoMonitoramento = 7, CodigoCliente = codigoCliente });

            var associacao = new Rennerio.DataAccess.V2.ADM_AssociaClienteGrupoMonitoramentoDAO().retornaTodos().Single(s => s.CodigoCliente == codigoCliente);
            Assert.Equal(7, associacao.CodigoGrupoMonitoramento);
        }
    }
}
