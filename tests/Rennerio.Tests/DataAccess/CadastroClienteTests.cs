/*
 * Drives the client, unit and resident DAOs through the IDominioDataAccess interface, which takes
 * the user name, a log flag, the screen name and a "before" text, then reads rows back with each
 * DAO's own queries. Random client codes and user names keep each run's rows apart from other
 * data. One test checks the audit rows that the log flag writes. Another switches the static LGPD
 * flag to show that values read masked and saved back leave the real documents stored. The last
 * checks the text kept as the person responsible in a blocking history.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using System;
using System.Linq;
using Xunit;

namespace Rennerio.Tests.DataAccess
{
    /// <summary>
    /// Cadastro de cliente, unidades e moradores pelos DAOs, como o ClienteNegocios os chama (MariaDB de RENNERIO_DB).
    /// </summary>
    [Collection("Banco")]
    public class CadastroClienteTests
    {
        /// <summary>
        /// Shared by every test in the class for client codes and audit user names.
        /// </summary>
        private static readonly Random sorteio = new Random();

        [Fact]
        public void ClienteUnidadeEMoradoresSaoGravadosELidosDeVolta()
        {
            int codigoCliente = sorteio.Next(100000, int.MaxValue);
            IDominioDataAccess<PRT_ClienteDTO> clienteDAO = new PRT_ClienteDAO();
            // The "before" text is empty on a first insert; the update below passes one.
            clienteDAO.GravarOuAtualizar(new PRT_ClienteDTO { Codigo = codigoCliente, RazaoSocial = "CONDOMINIO TESTE" }, "TESTE", true, "CADASTRO CLIENTE", "");
            Assert.Equal("CONDOMINIO TESTE", clienteDAO.RetornarPorCodigo(codigoCliente).RazaoSocial);

            // A chave do cliente é atribuída: gravar de novo atualiza a mesma linha.
            PRT_ClienteDTO cliente = clienteDAO.RetornarPorCodigo(codigoCliente);
            cliente.RazaoSocial = "CONDOMINIO ALTERADO";
            clienteDAO.GravarOuAtualizar(cliente, "TESTE", true, "CADASTRO CLIENTE", "antes");
            // The check reads through another query on a fresh DAO, so it sees the stored row and
            // not the object that was changed.
            Assert.Equal("CONDOMINIO ALTERADO", new PRT_ClienteDAO().RetornaPorCodigoCliente(codigoCliente).RazaoSocial);

            PRT_ApartamentoDAO apartamentoDAO = new PRT_ApartamentoDAO();
            // The cast reaches the interface overload with the log arguments. The DTO it returns
            // carries the unit key generated on insert.
            PRT_ApartamentoDTO apartamento = ((IDominioDataAccess<PRT_ApartamentoDTO>)apartamentoDAO).GravarOuAtualizar(
                new PRT_ApartamentoDTO { CodigoCliente = codigoCliente, NumeroApartamento = "101" }, "TESTE", true, "CADASTRO APARTAMENTO", "");
            Assert.True(apartamento.IDUnidade > 0);
            PRT_ApartamentoDTO lido = apartamentoDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(codigoCliente, "101");
            Assert.Equal(apartamento.IDUnidade, lido.IDUnidade);
            // O cadastro passa a própria unidade no lugar da chave.
            Assert.Equal("101", ((IDominioDataAccess<PRT_ApartamentoDTO>)apartamentoDAO).RetornarPorCodigo(lido).NumeroApartamento);

            PRT_ResidenteDAO residenteDAO = new PRT_ResidenteDAO();
            IDominioDataAccess<PRT_ResidenteDTO> residentes = residenteDAO;
            PRT_ResidenteDTO ana = residentes.GravarOuAtualizar(new PRT_ResidenteDTO { CodigoCliente = codigoCliente, NumeroApartamento = "101", Nome = "ANA" }, "TESTE", true, "CADASTRO RESIDENTE", "");
            residentes.GravarOuAtualizar(new PRT_ResidenteDTO { CodigoCliente = codigoCliente, NumeroApartamento = "101", Nome = "BIA" }, "TESTE", true, "CADASTRO RESIDENTE", "");
            // CAIO is in unit 102, so the unit 101 list must leave him out. The sort makes the
            // order of the results irrelevant.
            residentes.GravarOuAtualizar(new PRT_ResidenteDTO { CodigoCliente = codigoCliente, NumeroApartamento = "102", Nome = "CAIO" }, "TESTE", true, "CADASTRO RESIDENTE", "");
            Assert.Equal(new[] { "ANA", "BIA" }, residenteDAO.RetornaListaPorClienteApartamento(codigoCliente, "101").Select(s => s.Nome).OrderBy(o => o));

            residentes.Excluir(ana, "TESTE", true, "CADASTRO RESIDENTE");
            // After Excluir, lookup by code gives null and the unit list keeps only BIA.
            Assert.Null(residentes.RetornarPorCodigo(ana.Codigo));
            Assert.Equal(new[] { "BIA" }, residenteDAO.RetornaListaPorClienteApartamento(codigoCliente, "101").Select(s => s.Nome));
        }

        [Fact]
        public void GravacaoComLogDeixaOAuditoriaDoQueFoiFeito()
        {
            // The log query below filters only by date, so this random user name is what picks out
            // this test's rows.
            string usuario = "AUD" + sorteio.Next(1000000);
            IDominioDataAccess<PRT_ResidenteDTO> residentes = new PRT_ResidenteDAO();
            PRT_ResidenteDTO residente = residentes.GravarOuAtualizar(new PRT_ResidenteDTO { CodigoCliente = 1, NumeroApartamento = "1", Nome = "NOVO" }, usuario, true, "CADASTRO RESIDENTE", "");
            residente.Nome = "ALTERADO";
            residentes.GravarOuAtualizar(residente, usuario, true, "CADASTRO RESIDENTE", "Nome: NOVO");
            // This save passes false for the log flag and writes no audit row. The four calls
            // therefore leave three logs: insert, update and delete.
            residentes.GravarOuAtualizar(residente, usuario, false, "CADASTRO RESIDENTE", "");
            residentes.Excluir(residente, usuario, true, "CADASTRO RESIDENTE");

            // One day on either side of now covers the rows just written, even across midnight.
            var logs = new ADM_LOGDAO().RetornarListaLOGsPorData(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1))
                .Where(w => w.NomeUsuario == usuario).OrderBy(o => o.Codigo).ToList();
            Assert.Equal(3, logs.Count);
            Assert.StartsWith("#LOG SALVOU", logs[0].Observacao);
            // The insert's Depois holds the saved fields. The update's Antes is exactly the text
            // passed to the second save.
            Assert.Contains("Nome: NOVO", logs[0].Depois);
            Assert.StartsWith("#LOG ATUALIZOU", logs[1].Observacao);
            Assert.Equal("Nome: NOVO", logs[1].Antes);
            Assert.StartsWith("#LOG EXCLUIU", logs[2].Observacao);
            // The screen name passed to each call is stored as NomeTela on every log.
            Assert.All(logs, l => Assert.Equal("CADASTRO RESIDENTE", l.NomeTela));
        }

        /// <summary>
        /// Com a LGPD ligada, o cadastro lê funcionário e autorizado mascarados e grava de volta o que mostra
        /// (como frmFuncionario e frmAutorizado): o banco continua com os documentos reais.
        /// </summary>
        [Fact]
        public void ComLGPDRegravarFuncionarioEAutorizadoMantemOsDocumentosReais()
        {
            int codigoCliente = sorteio.Next(100000, int.MaxValue);
            var funcionarios = new PRT_FuncionarioDAO();
            var autorizados = new PRT_AutorizadoDAO();
            // Both rows are written while LGPD is off, so the database holds the real documents.
            int funcionario = funcionarios.GravarOuAtualizar(new PRT_FuncionarioDTO { CodigoCliente = codigoCliente, NumeroApartamento = "101", Nome = "ZELIA", CPF = "12345678901", RG = "1234567" }).Codigo;
            int autorizado = autorizados.GravarOuAtualizar(new PRT_AutorizadoDTO { CodigoCliente = codigoCliente, NumeroApartamento = "101", Nome = "RUI", Email = "rui.silva@exemplo.com", CPF = "98765432100", RG = "7654321" }).Codigo;
            try
            {
                // isLGPD is static. It is switched off in finally even if a save throws, so that
                // other tests do not read masked data.
                Rennerio.Classes.Base.UtilClasses.isLGPD = true;
                PRT_FuncionarioDTO f = funcionarios.RetornarPorCodigo(funcionario);
                // Self-assignment runs each property's getter and setter, as a screen writes back
                // what it shows. The saves must not replace the real documents with the masked
                // text.
                f.CPF = f.CPF; f.RG = f.RG;
                funcionarios.GravarOuAtualizar(f);
                PRT_AutorizadoDTO a = autorizados.RetornarPorCodigo(autorizado);
                a.Email = a.Email; a.CPF = a.CPF; a.RG = a.RG;
                autorizados.GravarOuAtualizar(a);
            }
            finally
            {
                Rennerio.Classes.Base.UtilClasses.isLGPD = false;
            }

            // Read with LGPD off, so the stored values come back unmasked for comparison.
            PRT_FuncionarioDTO lidoF = funcionarios.RetornarPorCodigo(funcionario);
            PRT_AutorizadoDTO lidoA = autorizados.RetornarPorCodigo(autorizado);
            Assert.Equal(("12345678901", "1234567"), (lidoF.CPF, lidoF.RG));
            Assert.Equal(("rui.silva@exemplo.com", "98765432100", "7654321"), (lidoA.Email, lidoA.CPF, lidoA.RG));
        }

        /// <summary>O histórico de bloqueio de um cliente, feito por um operador de nome completo comum, é gravado.</summary>
        [Fact]
        public void HistoricoDeBloqueioDeOperadorComNomeCompletoEhGravado()
        {
            var historicos = new ADM_HistoricoBloqueioDAO();
            var historico = historicos.GravarOuAtualizar(new ADM_HistoricoBloqueioDTO(true, "INADIMPLENTE", "operador", "Maria Aparecida dos Santos", sorteio.Next(100000, int.MaxValue)));

            // Responsavel joins the user name and the full name. Only its start is checked, up to
            // the first word of the full name.
            Assert.StartsWith("Usuario: operador | Nome completo: Maria", historicos.RetornarPorCodigo(historico.Codigo).Responsavel);
        }
    }
}
