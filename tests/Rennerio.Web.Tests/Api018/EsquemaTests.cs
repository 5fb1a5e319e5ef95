/*
 * Makes a new database through Api014Fixture.BancoNovo, saving the previous RENNERIO_DB. It starts
 * and stops 018 once so that its start builds the tables. It then saves rows with boolean flags
 * through the desktop's session inside a committed transaction, and reads them back through the
 * API's DataAccess. The finally block puts the previous RENNERIO_DB back even when an assertion
 * fails.
 */
using System;
using System.Linq;
using Microsoft.AspNetCore.Mvc.Testing;
using Rennerio.Classes;
using Rennerio.Web.Tests.Api014;
using Xunit;
using Banco = Rennerio.Web.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api018
{
    /// <summary>
    /// 018 started first on a new database, then the desktop's DataAccess session on the same tables.
    /// </summary>
    public class EsquemaTests
    {
        [Fact]
        public void AfterTheStart_TheDesktopsSNFlagsAreWritten_AndReadBackByTheApi()
        {
            // The returned value is the RENNERIO_DB that the finally block restores.
            string anterior = Api014Fixture.BancoNovo("RENNERIO_DESKTOP018", "");
            try
            {
                // Creating a client starts the host and disposing it stops the host. Only the
                // start's effect on the database remains.
                using (var factory = new WebApplicationFactory<Rennerio.Web.API.Program>())
                    factory.CreateClient().Dispose();

                using (var fabrica = Api014Fixture.SessaoDesktop())
                using (var sessao = fabrica.OpenSession())
                using (var transacao = sessao.BeginTransaction())
                {
                    // Client 4322 is set through the constructor. Its three flags are the ones
                    // read back.
                    sessao.Save(new PRT_ClienteDTO(4322) { NomeFantasia = "Cond. Sol", UtilizaAvisoManutencaoPortao = true, UtilizaNorriren = true, UtilizaFiltroAcionadorPerfil = true });
                    sessao.Save(new ADM_ParametroDTO { UtilizaTransferDadosMongo = true });
                    sessao.Save(new ADM_MesaDTO { NomePC = "MESA1", UtilizaGrupoMonitoramentoAlarmes = true });
                    sessao.Save(new ADM_ContactIDDTO("1130") { Descricao = "Roubo", SomDeAlarme = true });
                    // The commit must come before the read, because the read uses a separate
                    // connection.
                    transacao.Commit();
                }

                using (var db = new Banco())
                {
                    // Single on each table expects only the rows saved here, so the start must
                    // leave these tables empty.
                    var cliente = db.PRT_Cliente.Single(c => c.Codigo == 4322);
                    Assert.True(cliente.UtilizaAvisoManutencaoPortao && cliente.UtilizaNorriren && cliente.UtilizaFiltroAcionadorPerfil);
                    Assert.True(db.ADM_Parametro.Single().UtilizaTransferDadosMongo);
                    Assert.True(db.ADM_Mesa.Single().UtilizaGrupoMonitoramentoAlarmes);
                    Assert.True(db.ADM_ContactID.Single().SomDeAlarme);
                }
            }
            finally
            {
                // RENNERIO_DB is read by the whole process, so it is restored here.
                Environment.SetEnvironmentVariable("RENNERIO_DB", anterior);
            }
        }
    }
}
