/*
 * Checks that a fresh database gets the mapped tables on first use, then exercises several DAOs
 * against it. These cover repeated DVR patrol events, experience periods within a date range, and
 * vacations read through the business layer into a view. One DAO write triggers table creation,
 * and the schema is then read straight from information_schema with MySqlConnector. Tests draw
 * random client or employee codes so that their queries see only their own rows.
 */
using MySqlConnector;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.RecursosHumanos.Cadastros;
using Rennerio.View.RecursosHumanos.Cadastros;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Rennerio.Tests.DataAccess
{
    /// <summary>
    /// O banco vazio recebe as tabelas dos mapeamentos no primeiro uso, com o nome exato; e os DAOs escritos a partir dos chamadores.
    /// </summary>
    [Collection("Banco")]
    public class TabelasEDaosNovosTests
    {
        [Fact]
        public void PrimeiroUsoCriaAsTabelasDosMapeamentosComONomeExato()
        {
            // This write is the first use of the database, and the table list is read only after
            // it.
            new SYS_LogErroDAO().GravarOuAtualizar(new SYS_LogErroDTO { Modulo = "TESTE", Erro = "ERRO DE TESTE" }, "", false, "", "");

            List<string> tabelas = new List<string>();
            using (MySqlConnection conexao = new MySqlConnection(Environment.GetEnvironmentVariable("RENNERIO_DB")))
            {
                conexao.Open();
                // DATABASE() limits the query to the current schema of this connection.
                using (MySqlCommand comando = new MySqlCommand("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()", conexao))
                using (MySqlDataReader leitor = comando.ExecuteReader())
                    while (leitor.Read())
                        tabelas.Add(leitor.GetString(0));
            }
            // HashSet<string> compares names ordinally, so a table whose name differs only in
            // letter case does not match.
            Assert.Subset(new HashSet<string>(tabelas), new HashSet<string> { "ADM_Usuario", "ADM_LOG", "PRT_Cliente", "PRT_Apartamento", "PRT_Residente", "PRT_Evento", "SYS_LogErro", "SYS_DVR_Ronda", "RH_PrazoExperiencia" });
        }

        [Fact]
        public void RondaDoDVRRepetidaEhReconhecida()
        {
            int codigoCliente = new Random().Next(100000, int.MaxValue);
            SYS_DVR_RondaDAO rondaDAO = new SYS_DVR_RondaDAO();
            rondaDAO.GravarOuAtualizar(new SYS_DVR_RondaDTO { CodigoCliente = codigoCliente, CodigoDVR = 3, Alarmes = "VideoLoss canal 2" });

            // A repeat needs the same DVR code, client and alarm text. The next two lines change
            // the text, then the DVR, and both must return null.
            Assert.NotNull(rondaDAO.verificaEventoDuplicado(3, codigoCliente, "VideoLoss canal 2"));
            Assert.Null(rondaDAO.verificaEventoDuplicado(3, codigoCliente, "VideoLoss canal 3"));
            Assert.Null(rondaDAO.verificaEventoDuplicado(4, codigoCliente, "VideoLoss canal 2"));
        }

        [Fact]
        public void PrazosDeExperienciaDoFuncionarioNoPeriodo()
        {
            int codigoFuncionario = new Random().Next(100000, int.MaxValue);
            RH_PrazoExperienciaDAO prazoDAO = new RH_PrazoExperienciaDAO();
            prazoDAO.GravarOuAtualizar(new RH_PrazoExperienciaDTO { CodigoFuncionario = codigoFuncionario, Inicio = new DateTime(2024, 3, 1) });
            prazoDAO.GravarOuAtualizar(new RH_PrazoExperienciaDTO { CodigoFuncionario = codigoFuncionario, Inicio = new DateTime(2025, 3, 1) });

            // Of the periods starting 2024-03-01 and 2025-03-01, only the first lies within
            // 2024-01-01 to 2024-12-31.
            var prazos = prazoDAO.RetornaListaPrazoPorCodigoFuncioarData(codigoFuncionario, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));
            Assert.Equal(new[] { new DateTime(2024, 3, 1) }, prazos.Select(s => s.Inicio));
        }

        /// <summary>
        /// Bare IFeriasView that FeriasNegocios is built with. The test reads ListaFerias from it
        /// after the business call.
        /// </summary>
        private class VistaFerias : IFeriasView
        {
            public RH_FeriasDTO Ferias { get; set; }
            public List<RH_FeriasDTO> ListaFerias { get; set; }
        }

        [Fact]
        public void FeriasQueComecamNoPrimeiroDiaDoPeriodoSaoListadas()
        {
            int codigoFuncionario = new Random().Next(100000, int.MaxValue);
            // DataSaida equals the period start passed below, so a single result shows the start
            // date is included.
            new RH_FeriasDAO().GravarOuAtualizar(new RH_FeriasDTO { CodigoFuncionario = codigoFuncionario, DataSaida = new DateTime(2024, 1, 1), DataRetorno = new DateTime(2024, 1, 20) });

            VistaFerias vista = new VistaFerias();
            new FeriasNegocios(vista).RetornarFeriasFuncionarioCodigo(codigoFuncionario, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));
            Assert.Single(vista.ListaFerias);
        }
    }
}
