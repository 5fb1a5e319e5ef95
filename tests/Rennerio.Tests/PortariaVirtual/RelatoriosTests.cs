/*
 * Checks the reports menu and the report screens. The menu must open each report once as an MDI
 * child. A report's query must list its period's rows from SQL, or from MongoDB when
 * UtilizaTransferDadosMongo is on. Bad input must yield a message. Rows are first written through
 * DAOs; then the screens are driven by control name with Tela, and results are read from each
 * screen's BindingSource or grid. Tests that change the shared Logado._parametro, the TZ variable
 * or the stored Mongo settings save the old value and put it back in finally. MongoTransfer is run
 * by reflection so that archived events and logs exist before the screens query them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Classes.Auxiliares;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Mongo.Classes;
using Rennerio.Negocios.Monitoramento.Relatorio;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
using Xunit;

namespace Rennerio.Tests.PortariaVirtual
{
    /// <summary>The reports menu opens each report as a tab, once, and a report lists its rows of the period; a period report refuses an end before its start.</summary>
    [Collection("RENNERIO_DB")]
    public class RelatoriosTests
    {
        /// <summary>
        /// Seven menu items are clicked, then tsmRecados again. This must leave seven children in
        /// click order, because the repeat adds no eighth.
        /// </summary>
        [Fact]
        public void O_menu_abre_cada_relatorio_uma_vez()
        {
            using (var menu = new frmMenuRelatorio())
            {
                menu.Show();
                foreach (string item in new[] { "tsmEventos", "tsmRecados", "tsmUnidades", "tsmLigacoes", "tsmLigacoesCompartilhadas", "tsmHistoricoBloqueioControles", "tsmLogsUsoSistema", "tsmRecados" })
                    Tela.Clicar(menu, item);
                // MdiChildren is compared in the order the forms were opened.
                Assert.Equal(new[] { "frmEventos", "frmRecados", "FrmRelatorioUnidade", "frmRelatorioLigacoes", "frmLigacoesCompartilhadas", "frmHistoricoBloqueioDispositivo", "frmLOG" },
                    menu.MdiChildren.Select(f => f.GetType().Name).ToArray());
            }
        }

        [Fact]
        public void O_relatorio_de_recados_do_menu_lista_os_recados_do_periodo()
        {
            // The saved recado's Codigo identifies it among other rows of the default period.
            var recado = new PRT_RecadoDAO().GravarOuAtualizar(new PRT_RecadoDTO { CodigoCliente = 990971, Titulo = "RECADO DO RELATORIO", Descricao = "PORTAO" });
            using (var menu = new frmMenuRelatorio())
            {
                menu.Show();
                Tela.Clicar(menu, "tsmRecados");
                // Single fails unless the click opened exactly one frmRecados child.
                var relatorio = menu.MdiChildren.OfType<frmRecados>().Single();
                Tela.Clicar(relatorio, "btnConsultar");
                // Nothing sets the period, so the screen's default range must cover the moment the
                // recado was saved.
                Assert.Contains(Tela.Controle<BindingSource>(relatorio, "BSRelatorio").Cast<PRT_RecadoDTO>(), r => r.Codigo == recado.Codigo && r.Titulo == "RECADO DO RELATORIO");
            }
        }

        /// <summary>
        /// An end date two days before today, with the start left at its default, must be refused.
        /// </summary>
        [Fact]
        public void O_relatorio_recusa_periodo_invertido()
        {
            using (var tela = new frmRecados())
            {
                tela.Show();
                Tela.Controle<DevExpress.XtraEditors.DateEdit>(tela, "dtFinal").DateTime = System.DateTime.Today.AddDays(-2);
                // Clicar returns one string, the message, ending in ':' plus its text; no query
                // result is checked.
                Assert.EndsWith(":Período Inválido", Tela.Clicar(tela, "btnConsultar").Single());
            }
        }

        /// <summary>
        /// Opens the reports of the Relatorios folder through the menu, then frmErroSincronismo on
        /// its own, which only has to show without throwing.
        /// </summary>
        [Fact]
        public void Os_relatorios_da_pasta_Relatorios_abrem()
        {
            using (var menu = new frmMenuRelatorio())
            {
                menu.Show();
                foreach (string item in new[] { "tsmVisitasEPrestadores", "tsmFacesCadastradas", "tsmHistoricoBloqueioClientes", "tsmAuditoria", "tsmLogDVR" })
                    Tela.Clicar(menu, item);
                Assert.Equal(new[] { "frmVisitas", "frmPessoasComFacial", "frmHistoricoBloqueio", "frmAuditoria", "frmLOGDVR" },
                    menu.MdiChildren.Select(f => f.GetType().Name).ToArray());
            }
            // It is shown outside the menu and closed by disposal at the end of the using.
            using (var erros = new frmErroSincronismo())
                erros.Show();
        }

        /// <summary>
        /// Three entries are written: yesterday at 00:00, today at 00:00 and today at 01:00. The
        /// default query must keep today's two, newest first, and drop yesterday's.
        /// </summary>
        [Fact]
        public void A_auditoria_lista_as_entradas_do_periodo_da_mais_nova_para_a_mais_antiga()
        {
            var dao = new Rennerio.Mongo.DataAccess.ADM_AuditoriaDAO("SYS_LOGAuditoria");
            // Ticks make the prefix unique per run, so entries left in the shared collection by
            // earlier runs are filtered out.
            string usuario = "AUDITORIA" + DateTime.Now.Ticks + "-";
            // For horas = -24, the user name ends in "-24" and DataHora is yesterday at 00:00.
            foreach (var horas in new[] { -24, 0, 1 })
                dao.Gravar(new ADM_Auditoria { NomeUsuario = usuario + horas, Acao = "CADASTRAR", DataHora = DateTime.Today.AddHours(horas) });
            using (var menu = new frmMenuRelatorio())
            {
                menu.Show();
                Tela.Clicar(menu, "tsmAuditoria");
                var relatorio = menu.MdiChildren.OfType<frmAuditoria>().Single();
                Tela.Clicar(relatorio, "btnConsultar");
                // The expected order is 01:00 then 00:00. Where keeps only this run's names and
                // keeps the screen's own order.
                Assert.Equal(new[] { usuario + 1, usuario + 0 }, Tela.Controle<BindingSource>(relatorio, "BSLogsAuditoria").Cast<ADM_Auditoria>()
                    .Select(a => a.NomeUsuario).Where(n => n.StartsWith(usuario)).ToArray());
            }
        }

        /// <summary>
        /// A start date typed key by key into the date editor must be the one the query uses.
        /// </summary>
        [Fact]
        public void A_auditoria_consulta_o_periodo_cuja_data_inicial_o_usuario_digita()
        {
            string usuario = "DIGITADA" + DateTime.Now.Ticks;
            // The entry is placed three days back at noon, so a query that ignored the typed date
            // could miss it.
            new Rennerio.Mongo.DataAccess.ADM_AuditoriaDAO("SYS_LOGAuditoria").Gravar(new ADM_Auditoria { NomeUsuario = usuario, Acao = "CADASTRAR", DataHora = DateTime.Today.AddDays(-3).AddHours(12) });
            using (var tela = new frmAuditoria())
            {
                tela.Show();
                var inicial = Tela.Controle<DateEdit>(tela, "dtPeriodoEventosDataInicial");
                // Backspace first clears the editor, so the typed digits replace the default date.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(inicial, new object[] { new KeyEventArgs(Keys.Back) });
                // The date is typed as eight digits: two for the day, two for the month and four
                // for the year, each sent as one key press.
                foreach (char tecla in DateTime.Today.AddDays(-3).ToString("ddMMyyyy"))
                    typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(inicial, new object[] { new KeyPressEventArgs(tecla) });
                // An empty result means the click raised no message.
                Assert.Empty(Tela.Clicar(tela, "btnConsultar"));
                Assert.Contains(Tela.Controle<BindingSource>(tela, "BSLogsAuditoria").Cast<ADM_Auditoria>(), a => a.NomeUsuario == usuario);
            }
        }

        /// <summary>
        /// An entry stamped in UTC must be shown in local time under a zone that is not UTC.
        /// </summary>
        [Fact]
        public void A_auditoria_mostra_a_entrada_na_hora_local_em_que_foi_feita()
        {
            // The old TZ value, which may be null when unset, is kept so the finally block can
            // restore it.
            string fuso = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "America/Sao_Paulo");
            // Clearing the cached time zone data makes TimeZoneInfo read the local zone again,
            // this time from the new TZ.
            TimeZoneInfo.ClearCachedData();
            try
            {
                // Stamped as salvarAuditoria stamps it (the entry's own UtcNow).
                string usuario = "HORA LOCAL " + DateTime.Now.Ticks;
                // No DataHora is given, so the stored time is the one the entry stamps itself.
                new Rennerio.Mongo.DataAccess.ADM_AuditoriaDAO("SYS_LOGAuditoria").Gravar(new ADM_Auditoria { NomeUsuario = usuario, Acao = "SALVAR" });
                using (var tela = new frmAuditoria())
                {
                    tela.Show();
                    Tela.Clicar(tela, "btnConsultar");
                    var hora = Tela.Controle<BindingSource>(tela, "BSLogsAuditoria").Cast<ADM_Auditoria>().Single(a => a.NomeUsuario == usuario).DataHora;
                    // The shown hour must be within two minutes of local now. A UTC value left
                    // unconverted would be off by the zone's offset, far outside that range.
                    Assert.InRange((hora - DateTime.Now).TotalMinutes, -2, 2);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", fuso);
                TimeZoneInfo.ClearCachedData();
            }
        }

        /// <summary>
        /// Three events are created 20 days back, and one of them is still open. Its time cells
        /// must read "FECHADO AUT" until it is closed, and the footer and the TMA box must follow
        /// each query.
        /// </summary>
        [Fact]
        public void O_relatorio_de_eventos_mostra_os_tempos_de_cada_pesquisa_a_media_e_a_chegada()
        {
            var dao = new PRT_EventoFechadoDAO();
            DateTime dia = DateTime.Today.AddDays(-20);
            // hora is the hour of the day, and atende and fecha are minutes after generation.
            // Arrival is always 5 seconds after generation. When fecha is 0, the event is left
            // unclosed with DataHoraMinima.
            Func<int, int, int, PRT_EventoFechadoDTO> evento = (hora, atende, fecha) => dao.GravarOuAtualizar(new PRT_EventoFechadoDTO
            {
                CodigoCliente = 990975, ContactID = "L110", StatusEvento = "F", DataHoraGerouEvento = dia.AddHours(hora),
                DataHoraChegada = dia.AddHours(hora).AddSeconds(5), DataHoraAtendimento = dia.AddHours(hora).AddMinutes(atende),
                DataHoraFechamento = fecha == 0 ? UtilClasses.DataHoraMinima : dia.AddHours(hora).AddMinutes(fecha)
            });
            // Generated at 10:00, answered at +2 min and closed at +8 min, so 6 min are spent in
            // service.
            evento(10, 2, 8);
            // Answered at +1 and closed at +5, so 4 min are spent in service.
            evento(11, 1, 5);
            // This open event at 18:00 is the one the tempos filter reads.
            var aberto = evento(18, 2, 0);
            using (var tela = new frmEventos())
            {
                tela.Show();
                Tela.Controle<DateEdit>(tela, "dtPeriodoEventosDataInicial").DateTime = dia;
                Tela.Controle<DateEdit>(tela, "dtPeriodoEventosDataFinal").DateTime = dia;
                var gridControl = Tela.Controle<DevExpress.XtraGrid.GridControl>(tela, "gcEventos");
                var grade = gridControl.Controls.OfType<DataGridView>().Single();
                var rodape = gridControl.Controls.OfType<Label>().Single(l => l.Dock == DockStyle.Bottom);
                // The three time cells of the open event's row are joined as before answering, in
                // service and total.
                Func<string> tempos = () => string.Join(" ", grade.Rows.Cast<DataGridViewRow>().Where(r => ((PRT_EventoFechadoDTO)r.Tag).Codigo == aberto.Codigo)
                    .Select(r => r.Cells["colTempoAntesAtender"].FormattedValue + "/" + r.Cells["colTempoAtendimento"].FormattedValue + "/" + r.Cells["colTempoEvento"].FormattedValue));

                Tela.Clicar(tela, "btnConsultarEventos");
                Assert.Equal("FECHADO AUT/FECHADO AUT/FECHADO AUT", tempos());
                // 00:03:20 equals (6 + 4 + 0) min / 3 = 200 s, the open row counting as zero.
                Assert.EndsWith("00:03:20", rodape.Text);
                // 00:05:00 equals (6 + 4) min / 2, averaged over the two closed events only.
                Assert.Equal("00:05:00 Média TMA abaixo de 30min", Tela.Controle<TextBox>(tela, "txtMediaTMA").Text);

                aberto.DataHoraFechamento = dia.AddHours(18).AddMinutes(10);
                dao.GravarOuAtualizar(aberto);
                Tela.Clicar(tela, "btnConsultarEventos");
                // The event is now closed at +10. Before answering took 2 min, service took 10 − 2
                // = 8 min, and the total from arrival is 10 min − 5 s = 9:55.
                Assert.Equal("00:02:00/00:08:00/00:09:55", tempos());
                // (6 + 4 + 8) min / 3 = 6 min, so the footer and the TMA box now agree.
                Assert.EndsWith("00:06:00", rodape.Text);
                Assert.Equal("00:06:00 Média TMA abaixo de 30min", Tela.Controle<TextBox>(tela, "txtMediaTMA").Text);
                // Every row's arrival cell shows DataHoraChegada in the general "G" format, which
                // includes the seconds.
                Assert.All(grade.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(((PRT_EventoFechadoDTO)r.Tag).DataHoraChegada.ToString("G"), r.Cells["colDataHoraChegouEvento"].FormattedValue));
            }
        }

        /// <summary>
        /// With the auto-closed filter on, only the event whose InfoLOG carries the
        /// automatic-closure text is listed.
        /// </summary>
        [Fact]
        public void O_relatorio_de_eventos_com_fechados_automaticamente_lista_o_evento_que_o_processador_fechou()
        {
            DateTime dia = DateTime.Today.AddDays(-30);
            var dao = new PRT_EventoFechadoDAO();
            // Both events share all their times, so only InfoLOG can tell them apart under the
            // filter.
            Func<string, PRT_EventoFechadoDTO> evento = info => dao.GravarOuAtualizar(new PRT_EventoFechadoDTO { CodigoCliente = 990977, ContactID = "E130", StatusEvento = "F", InfoLOG = info,
                DataHoraGerouEvento = dia.AddHours(9), DataHoraChegada = dia.AddHours(9), DataHoraAtendimento = dia.AddHours(9), DataHoraFechamento = dia.AddHours(9) });
            var automatico = evento("EVENTO FECHADO AUTOMATICAMENTE DEVIDO AO MONITORAMENTO ESTAR DESABILITADO.");
            var atendido = evento("ATENDIDO PELO OPERADOR");
            using (var tela = new frmEventos())
            {
                tela.Show();
                Tela.Controle<DateEdit>(tela, "dtPeriodoEventosDataInicial").DateTime = dia;
                Tela.Controle<DateEdit>(tela, "dtPeriodoEventosDataFinal").DateTime = dia;
                Tela.Controle<CheckEdit>(tela, "ckEventosFechadosAutomaticamente").Checked = true;
                Tela.Clicar(tela, "btnConsultarEventos");
                var codigos = Tela.Controle<BindingSource>(tela, "BSHistoricoEventoDTO").Cast<PRT_EventoFechadoDTO>().Select(e => e.Codigo).ToList();
                Assert.Contains(automatico.Codigo, codigos);
                Assert.DoesNotContain(atendido.Codigo, codigos);
            }
        }

        /// <summary>
        /// An event that MongoTransfer moved out of SQL must still be listed once the screen reads
        /// from Mongo.
        /// </summary>
        [Fact]
        public void O_relatorio_de_eventos_lista_o_evento_que_o_MongoTransfer_arquivou()
        {
            DateTime dia = DateTime.Today.AddDays(-100);
            // The distinct InfoLOG lets the archived copy be recognised after the transfer.
            var arquivado = new PRT_EventoFechadoDAO().GravarOuAtualizar(new PRT_EventoFechadoDTO { CodigoCliente = 990976, ContactID = "R100", StatusEvento = "F", InfoLOG = "EVENTO ARQUIVADO",
                DataHoraGerouEvento = dia.AddHours(10), DataHoraChegada = dia.AddHours(10).AddSeconds(5), DataHoraAtendimento = dia.AddHours(10).AddMinutes(2), DataHoraFechamento = dia.AddHours(10).AddMinutes(8) });
            // MongoTransfer's 02:00 job (as its timer runs it) moves the 100-day-old event out of SQL into the archive.
            var servico = Activator.CreateInstance(typeof(Rennerio.Services.Processador.GeradorRonda).Assembly.GetType("Rennerio.Services.Processador.MongoTransfer"));
            var privado = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // Its private database field is set to the RENNERIO database of the server named in
            // RENNERIO_MONGO.
            servico.GetType().GetField("database", privado).SetValue(servico, new MongoDB.Driver.MongoClient(Environment.GetEnvironmentVariable("RENNERIO_MONGO")).GetDatabase("RENNERIO"));
            // The private transfer method runs once, with a new default ADM_ParametroDTO.
            servico.GetType().GetMethod("TransferObjectsForMongo", privado).Invoke(servico, new object[] { new ADM_ParametroDTO() });
            // The SQL row is gone, so only the archive can supply the event below.
            Assert.Null(new PRT_EventoFechadoDAO().RetornarPorCodigo(arquivado.Codigo));
            // One frmEventos is constructed and disposed before Logado._parametro is read.
            using (new frmEventos()) { }
            var parametro = Rennerio.Negocios.Base.Logado._parametro;
            bool antes = parametro.UtilizaTransferDadosMongo;
            // With the shared flag on, the screen queries the archive; the finally block restores
            // the flag for other tests.
            parametro.UtilizaTransferDadosMongo = true;
            try
            {
                using (var tela = new frmEventos())
                {
                    tela.Show();
                    Tela.Controle<DateEdit>(tela, "dtPeriodoEventosDataInicial").DateTime = dia;
                    Tela.Controle<DateEdit>(tela, "dtPeriodoEventosDataFinal").DateTime = dia;
                    Tela.Clicar(tela, "btnConsultarEventos");
                    // The event is matched by Codigo and by InfoLOG, and both must survive the
                    // transfer.
                    Assert.Contains(Tela.Controle<BindingSource>(tela, "BSHistoricoEventoDTO").Cast<PRT_EventoFechadoDTO>(), e => e.Codigo == arquivado.Codigo && e.InfoLOG == "EVENTO ARQUIVADO");
                }
            }
            finally
            {
                parametro.UtilizaTransferDadosMongo = antes;
            }
        }

        /// <summary>
        /// A log moved to Mongo must show, under a zone that is not UTC, the same local hour at
        /// which it was written.
        /// </summary>
        [Fact]
        public void O_log_de_uso_mostra_o_log_que_o_MongoTransfer_arquivou_na_hora_local_em_que_foi_gravado()
        {
            string fuso = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "America/Sao_Paulo");
            TimeZoneInfo.ClearCachedData();
            // One frmLOG is constructed and disposed before the shared parameter is read.
            using (new frmLOG()) { }
            var parametro = Rennerio.Negocios.Base.Logado._parametro;
            bool antes = parametro.UtilizaTransferDadosMongo;
            try
            {
                DateTime dia = DateTime.Today.AddDays(-20);
                string texto = "LOG ARQUIVADO " + DateTime.Now.Ticks;
                // The log is written at 11:00 twenty days back, and the Ticks in Observacao make
                // it unique.
                new ADM_LOGDAO().GravarOuAtualizar(new ADM_LOGDTO { Modulo = "RELATORIOS", NomeUsuario = "ARQUIVO", NomeTela = "LOG", Observacao = texto, DataHora = dia.AddHours(11) });
                var servico = Activator.CreateInstance(typeof(Rennerio.Services.Processador.GeradorRonda).Assembly.GetType("Rennerio.Services.Processador.MongoTransfer"));
                var privado = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                servico.GetType().GetField("database", privado).SetValue(servico, new MongoDB.Driver.MongoClient(Environment.GetEnvironmentVariable("RENNERIO_MONGO")).GetDatabase("RENNERIO"));
                servico.GetType().GetMethod("TransferObjectsForMongo", privado).Invoke(servico, new object[] { new ADM_ParametroDTO() });
                // From here on, frmLOG reads the archived logs.
                parametro.UtilizaTransferDadosMongo = true;
                using (var tela = new frmLOG())
                {
                    tela.Show();
                    Tela.Controle<DateEdit>(tela, "dtPeriodoLOGDataInicial").DateTime = dia;
                    Tela.Controle<DateEdit>(tela, "dtPeriodoLOGDataFinal").DateTime = dia;
                    Tela.Clicar(tela, "btnConsultarLOGs");
                    // Exactly one matching log must come back, with DataHora equal to 11:00 that
                    // day; a shift by the zone offset fails here.
                    Assert.Equal(new[] { dia.AddHours(11) }, Tela.Controle<BindingSource>(tela, "BSLogDTO").Cast<ADM_LOGDTO>().Where(l => l.Observacao == texto).Select(l => l.DataHora).ToArray());
                }
            }
            finally
            {
                parametro.UtilizaTransferDadosMongo = antes;
                Environment.SetEnvironmentVariable("TZ", fuso);
                TimeZoneInfo.ClearCachedData();
            }
        }

        /// <summary>Runs pTeste with the desk's audit written to the Mongo of RENNERIO_MONGO, the parameter put back after.</summary>
        private static void ComAuditoriaNoMongo(Action<RelatorioAuditoriaNegocios> pTeste)
        {
            // RENNERIO_MONGO is parsed as a URI, and only its host and port go into the parameter.
            var mongo = new Uri(Environment.GetEnvironmentVariable("RENNERIO_MONGO"));
            using (var relatorio = new frmAuditoria())
            {
                // The business object is built on a frmAuditoria, which is disposed once pTeste
                // returns.
                var negocios = new RelatorioAuditoriaNegocios(relatorio);
                var parametro = negocios.Parametro;
                bool antes = parametro.UtilizaTransferDadosMongo;
                parametro.UtilizaTransferDadosMongo = true;
                parametro.HostMongo = mongo.Host;
                parametro.PortaMongo = mongo.Port.ToString();
                // The parameter is written to storage, not only changed in memory, before pTeste
                // runs.
                negocios.GravarParametro();
                try
                {
                    pTeste(negocios);
                }
                finally
                {
                    // Only the flag is put back; HostMongo and PortaMongo keep the values set
                    // above.
                    parametro.UtilizaTransferDadosMongo = antes;
                    negocios.GravarParametro();
                }
            }
        }

        /// <summary>
        /// Saving a zone on frmZonaAtendimento must add an audit entry carrying the user, screen,
        /// action, status, client and machine.
        /// </summary>
        [Fact]
        public void A_auditoria_lista_o_que_uma_tela_salvou()
        {
            const int cliente = 990975;
            // Ticks make the description unique, so the entry can be picked by its Observacao
            // text.
            string descricao = "ZONA AUDITADA " + DateTime.Now.Ticks;
            try
            {
                ComAuditoriaNoMongo(negocios =>
                {
                    using (var tela = new frmZonaAtendimento(cliente))
                    {
                        tela.Show();
                        Tela.Controle<TextEdit>(tela, "txtDescricao").Text = descricao;
                        // The save shows exactly one message, and it must end with ":Sucesso".
                        Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
                    }
                    // The entry is found among the entries from today to tomorrow by its
                    // "Descricao: " line; Single fails if none or two match.
                    var entrada = negocios.RetornaRelatorioLOGPorData(DateTime.Today, DateTime.Today.AddDays(1), null).Single(a => a.Observacao.Contains("Descricao: " + descricao));
                    // Six fields are compared at once, in matching positions of the two arrays.
                    Assert.Equal(new object[] { negocios.UsuarioConectado.NomeUsuario, "Zona Atendimento", "SALVAR", "SUCESSO", cliente, System.Environment.MachineName },
                        new object[] { entrada.NomeUsuario, entrada.NomeTela, entrada.Acao, entrada.Status, entrada.CodigoCliente, entrada.Maquina });
                });
            }
            finally
            {
                var zonas = new PRT_ZonaAtendimentoDAO();
                // Every zone of the client is removed, whether or not the asserts passed.
                foreach (var zona in zonas.RetornaListaZonasDeAtendimentoPorCliente(cliente)) zonas.Excluir(zona);
            }
        }

        /// <summary>
        /// A main camera saved for a DVR must be audited under the DVR's client.
        /// </summary>
        [Fact]
        public void Camera_principal_do_DVR_fica_na_auditoria_do_cliente_do_DVR()
        {
            const int cliente = 99952;
            var dvrDAO = new PRT_DVRDAO();
            var cameraDAO = new PRT_CameraPrincipalDAO();
            var dvr = dvrDAO.GravarOuAtualizar(new PRT_DVRDTO { CodigoCliente = cliente, Descricao = "DVR PORTARIA", Marca = "INTELBRAS" });
            string descricao = "CAMERA AUDITADA " + DateTime.Now.Ticks;
            // Entries stamped before this moment are ignored when looking for this save's entry.
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            try
            {
                ComAuditoriaNoMongo(negocios =>
                {
                    // DVR'S > INTELBRAS, right click on the DVR: its main cameras, one saved
                    using (var tela = new frmCamerasPrincipais(dvr))
                    {
                        tela.Show();
                        Tela.Controle<TextEdit>(tela, "txtDescricao").Text = descricao;
                        Tela.Clicar(tela, "btnSalvar");
                    }
                    // Exactly one camera of the DVR exists, and it has the typed description.
                    Assert.Equal(descricao, cameraDAO.RetornaListaPorCodigo(cliente, dvr.Codigo).Single().Descricao);
                    // the entry of this save: the screen's camera (emptied by the save) still names the DVR
                    var entrada = negocios.RetornaRelatorioLOGPorData(DateTime.Today, DateTime.Today.AddDays(1), null)
                        .Single(a => a.DataHora >= inicio && a.Acao == "SALVAR" && a.Observacao.Contains("CodigoDVR: " + dvr.Codigo + Environment.NewLine));
                    Assert.Equal(cliente, entrada.CodigoCliente);
                });
            }
            finally
            {
                // The cameras are deleted first, then the DVR they belong to.
                foreach (var c in cameraDAO.RetornaListaPorCodigo(cliente, dvr.Codigo)) cameraDAO.Excluir(c, "", false, "");
                dvrDAO.Excluir(dvr, "", false, "");
            }
        }

        /// <summary>
        /// A passage saved now must be listed by the default query, and unticking every access type
        /// must make the query stop with a warning.
        /// </summary>
        [Fact]
        public void O_relatorio_de_acessos_lista_as_passagens_dos_tipos_marcados_e_pede_um_tipo()
        {
            // Its Tipo, "QR", must be among the types ticked by default for the first query to
            // list it.
            var passagem = new PRO_PassagemDAO().GravarOuAtualizar(new PRO_PassagemDTO { CodigoCliente = 990972, Evento = "PASSAGEM", Tipo = "QR", DataHora = DateTime.Now, DataHoraGerou = DateTime.Now });
            using (var tela = new frmPassagens())
            {
                tela.Show();
                Tela.Clicar(tela, "btnConsultarAcessos");
                Assert.Contains(Tela.Controle<BindingSource>(tela, "BSEventoPlacaDTO").Cast<PRO_PassagemDTO>(), p => p.Codigo == passagem.Codigo);
                // An empty EditValue unticks every access type.
                Tela.Controle<CheckedComboBoxEdit>(tela, "cbeTiposAcessos").EditValue = "";
                // The one message must end with ":Atenção", and it is shown instead of running the
                // query.
                Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnConsultarAcessos").Single());
            }
        }

        /// <summary>
        /// A passage at 10:00 tomorrow lies after the end of the default period and must not be
        /// listed, while today's 10:00 passage must be.
        /// </summary>
        [Fact]
        public void O_relatorio_de_acessos_nao_lista_as_passagens_depois_do_fim_do_periodo()
        {
            var dao = new PRO_PassagemDAO();
            var hoje = dao.GravarOuAtualizar(new PRO_PassagemDTO { CodigoCliente = 990975, Evento = "PASSAGEM HOJE", Tipo = "QR", DataHora = DateTime.Today.AddHours(10), DataHoraGerou = DateTime.Now });
            var amanha = dao.GravarOuAtualizar(new PRO_PassagemDTO { CodigoCliente = 990975, Evento = "PASSAGEM AMANHA", Tipo = "QR", DataHora = DateTime.Today.AddDays(1).AddHours(10), DataHoraGerou = DateTime.Now });
            try
            {
                using (var tela = new frmPassagens())
                {
                    tela.Show();
                    Tela.Clicar(tela, "btnConsultarAcessos");
                    var lista = Tela.Controle<BindingSource>(tela, "BSEventoPlacaDTO").Cast<PRO_PassagemDTO>().ToList();
                    Assert.Contains(lista, p => p.Codigo == hoje.Codigo);
                    Assert.DoesNotContain(lista, p => p.Codigo == amanha.Codigo);
                }
            }
            finally
            {
                // Both passages are deleted whatever the asserts found.
                dao.Excluir(hoje);
                dao.Excluir(amanha);
            }
        }

        /// <summary>
        /// Two closed events of client 990973 must be counted as Quantidade 2 in the shared-calls
        /// report.
        /// </summary>
        [Fact]
        public void O_relatorio_de_ligacoes_compartilhadas_conta_as_ligacoes_de_cada_cliente()
        {
            new PRT_ClienteDAO().GravarOuAtualizar(new PRT_ClienteDTO { Codigo = 990973, RazaoSocial = "CONDOMINIO COMPARTILHADO", NomeFantasia = "COMPARTILHADO", TipoDePortaria = "CONDOMINIO", UtilizaFiltroAcionadorPerfil = false });
            // Two closed V110 events are written for the client, both closing now.
            for (int i = 0; i < 2; i++)
                new PRT_EventoFechadoDAO().GravarOuAtualizar(new PRT_EventoFechadoDTO { CodigoCliente = 990973, ContactID = "V110", StatusEvento = "F", DataHoraFechamento = DateTime.Now });
            using (var menu = new frmMenuRelatorio())
            {
                menu.Show();
                Tela.Clicar(menu, "tsmLigacoesCompartilhadas");
                var relatorio = menu.MdiChildren.OfType<frmLigacoesCompartilhadas>().Single();
                Tela.Clicar(relatorio, "btnConsultar");
                // Contains is used because other clients' rows may also be listed.
                Assert.Contains(Tela.Controle<BindingSource>(relatorio, "BSRelatorio").Cast<QuantidadeLigacoesCompartilhadas>(), q => q.CodigoCliente == 990973 && q.Quantidade == 2);
            }
        }

        /// <summary>
        /// The generic report must rebuild its columns for each type queried, and re-enable the
        /// client filter when the type goes back to one that has it.
        /// </summary>
        [Fact]
        public void O_generico_mostra_as_colunas_de_cada_tipo_consultado()
        {
            // This gives APARTAMENTOS at least one row for client 990974.
            new PRT_ApartamentoDAO().GravarOuAtualizar(new PRT_ApartamentoDTO(990974, "101"));
            using (var tela = new frmGenerico())
            {
                tela.Show();
                var tipo = Tela.Controle<ComboBoxEdit>(tela, "cbxTipo");
                // The column collection is held once; each assert sees the columns of the last
                // query.
                var colunas = Tela.Controle<GridView>(tela, "gvGenerico").Columns;
                tipo.EditValue = "APARTAMENTOS";
                Tela.Clicar(tela, "btnConsultarAcessos");
                Assert.NotNull(colunas.ColumnByFieldName("NumeroApartamento"));
                tipo.EditValue = "CONTACT IDS";
                Tela.Clicar(tela, "btnConsultarAcessos");
                Assert.NotNull(colunas.ColumnByFieldName("Descricao"));
                // NumeroApartamento has disappeared, which shows the columns are replaced rather
                // than added to.
                Assert.Null(colunas.ColumnByFieldName("NumeroApartamento"));

                // The client filter, checked on a type that has it, is left out by a type that has none and applies again on the next.
                tipo.EditValue = "APARTAMENTOS";
                Tela.Controle<CheckEdit>(tela, "ckFiltraCondominio").Checked = true;
                // PERFIL DO USUÁRIO is a type without the client filter.
                tipo.EditValue = "PERFIL DO USUÁRIO";
                Tela.Clicar(tela, "btnConsultarAcessos");
                Assert.NotNull(colunas.ColumnByFieldName("BloqueiaVisualizarDocumentos"));
                tipo.EditValue = "APARTAMENTOS";
                // Back on APARTAMENTOS, the client lookup is enabled again even without a new
                // query.
                Assert.True(Tela.Controle<LookUpEdit>(tela, "luClientes").Enabled);
            }
        }
    }
}
