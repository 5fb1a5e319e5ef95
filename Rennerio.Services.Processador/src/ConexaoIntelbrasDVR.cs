/*
 * Windows service that, on a one-minute timer, scans the DVRs whose monitoring brand matches a
 * fixed list at 06:00, 09:00, 16:00 and 21:00 local time. It stores one ronda record for each DVR
 * that reports alarms. Each DVR is opened through the integration connection, and its alarm
 * strings are joined into one text. The business layer is then asked whether the same DVR, client
 * and text were already recorded: repeats are saved already closed and new ones are saved open.
 * The event log is created in OnStart, so OnStart must run before any tick, OnStop or mail method
 * writes to it. A separate method builds an HTML report mail with a PDF attachment and sends it
 * through SendEmail.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Text;
using System.Timers;
using Rennerio.Classes;
using Rennerio.Integracoes.Intelbras;
using Rennerio.Negocios.Services.Processador;
using Rennerio.View.Services.Processador;

namespace Rennerio.Services.Processador
{
    partial class ConexaoIntelbrasDVR : ServiceBase, IConexaoIntelbrasDVRView
    {
        /// <summary>
        /// Built with this instance as its view. It supplies the DVR list, the duplicate lookup,
        /// saving and the mail parameters.
        /// </summary>
        private readonly ConexaoIntelbrasDVRNegocios _negocios;
        private EventLog eventLog;
        private Timer tmr = new Timer();


        public ConexaoIntelbrasDVR()
        {
            InitializeComponent();
            _negocios = new ConexaoIntelbrasDVRNegocios(this);
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                // The log is created here and not in the constructor, so every other member that
                // writes to eventLog depends on OnStart having run first.
                this.eventLog = new System.Diagnostics.EventLog();
                if (!System.Diagnostics.EventLog.SourceExists("ServiceAlarmesDVR"))
                {
                    System.Diagnostics.EventLog.CreateEventSource(
                        "ServiceAlarmesDVR", "Application");
                }
                eventLog.Source = "ServiceAlarmesDVR";
                eventLog.Log = "Application";
                // A new timer replaces the one from the field initializer. The handler, Stop and
                // Dispose all act on this instance.
                tmr = new System.Timers.Timer();
                tmr.Interval = TimeSpan.FromMilliseconds(1000 * 60).TotalMilliseconds;
                tmr.Elapsed += Tmr_Elapsed;

                tmr.Start();
            }
            catch (Exception)
            {
                // Rethrowing makes the service fail to start instead of running without a timer.
                throw;
            }
        }

        protected override void OnStop()
        {
            // Written through the log set up in OnStart, before the timer is stopped and disposed.
            eventLog.WriteEntry("O serviço foi parado.", EventLogEntryType.Information);
            tmr.Stop();
            tmr.Dispose();
        }

        private void Tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // One clock read, so the hour and minute tests below use the same instant.
                var dataHora = DateTime.Now;
                Debug.Print(dataHora.ToString());
                int[] _arrayHorasVerificar = { 6, 9, 16, 21 };

                // Example: a tick at 09:00:30 passes, since 9 is in the array and the minute is 0.
                // A tick at 09:01:10 fails on the minute, and a tick at 10:00 fails on the hour.
                if (_arrayHorasVerificar.Contains(dataHora.Hour) && dataHora.Minute == 00)
                {
                    // Both casings of the brand are sent as separate entries.
                    var _dvrMarcasCompativeis = new List<string> { "INTELBRAS", "Intelbras" };
                    var _listaDvrParaVarrer = _negocios.RetornaListaPorMonitoramentoMarca(_dvrMarcasCompativeis);

                    eventLog.WriteEntry("Lista DVRS: " + _listaDvrParaVarrer.Count().ToString(), EventLogEntryType.Information);

                    foreach (var item in _listaDvrParaVarrer)
                    {
                        // The using block disposes each DVR connection before the next one is
                        // opened, even when an exception leaves the loop.
                        using (var con = new Integracoes.Intelbras.ConexaoIntelbrasDVR(item))
                        {
                            // The result carries the alarm list and channelsRecordingRegular, and
                            // both are copied into the ronda below.
                            var rtn = con.IniciarServico(item);

                            var Alarmes = "";

                            // Example: alarms "A" and "B" give "A \nB \n". This exact text is what
                            // the duplicate check compares, so changing the separator changes
                            // which rondas count as repeats.
                            foreach (var al in rtn.alarmes)
                            {
                                Alarmes += al + " \n";
                            }

                            // A DVR with no alarms produces only a log line and no record.
                            if (rtn.alarmes.Count > 0)
                            {
                                var dvrRonda = new SYS_DVR_RondaDTO(item, Alarmes);

                                // A ronda counts as a repeat when the DVR code, client code and
                                // joined alarm text all match a record the business layer returns.
                                if (!validaEventoDuplicado(dvrRonda.CodigoDVR, dvrRonda.CodigoCliente, dvrRonda.Alarmes))
                                {
                                    // A new ronda is saved open, stamped with the current time.
                                    dvrRonda.DataGeralConsulta = DateTime.Now;
                                    dvrRonda.DataItem = DateTime.Now; ;
                                    dvrRonda.ChannelsRecordingRegular = rtn.channelsRecordingRegular;
                                    _negocios.SalvaRondaDVR(dvrRonda);
                                }
                                else
                                {
                                    // A repeat is still saved, with Status 1, the system
                                    // observation and a closing time of now, so it enters history
                                    // without staying open.
                                    dvrRonda.Status = 1;
                                    dvrRonda.Observacao = "Fechado pelo sistema";
                                    dvrRonda.DataGeralConsulta = DateTime.Now; ;
                                    dvrRonda.DataItem = DateTime.Now;
                                    dvrRonda.DataFechamento = DateTime.Now;
                                    dvrRonda.ChannelsRecordingRegular = rtn.channelsRecordingRegular;
                                    _negocios.SalvaRondaDVR(dvrRonda);

                                }

                            }
                            else
                            {
                                eventLog.WriteEntry("DVR sem Alarme: " + item.CodigoCliente.ToString(), EventLogEntryType.Information);
                            }
                        }
                    }

                    eventLog.WriteEntry("Fim da Rotina!" + _listaDvrParaVarrer.Count().ToString(), EventLogEntryType.Information);

                }
            }
            catch (Exception ex)
            {
                // The try wraps the whole loop, so one failing DVR ends the scan for this tick.
                // The message is logged before the exception is rethrown.
                eventLog.WriteEntry(ex.Message, EventLogEntryType.Error);
                throw;
            }
        }

        /// <summary>
        /// Returns true whenever the business layer returns any non-null record for the three keys.
        /// </summary>
        private bool validaEventoDuplicado(int codigoDvr, int codigoCliente, string alarme)
        {
            try
            {
                var eventoDuplicado = _negocios.VerificaEventoDvrDuplicado(codigoDvr, codigoCliente, alarme);

                if (eventoDuplicado != null)
                    return true;

                return false;
            }
            catch (Exception ex)
            {
                // A failed lookup is logged and reported as not duplicated, so the ronda is then
                // saved as new and open.
                eventLog.WriteEntry(ex.Message, EventLogEntryType.Error);
                return false;
            }
        }

        /// <summary>
        /// Builds the opening of an HTML body and adds Bcc recipients from the parameters. It
        /// attaches the PDF named for the current hour and sends everything through SendEmail. Any
        /// failure is only logged.
        /// </summary>
        public void RelatorioEmail()
        {
            try
            {
                var htmlCorpoEmail = new StringBuilder();
                htmlCorpoEmail.AppendLine("<!DOCTYPE html> ");
                htmlCorpoEmail.AppendLine("<html>");
                htmlCorpoEmail.AppendLine("<head lang='pt-BR'>");
                htmlCorpoEmail.AppendLine("    <!-- Required meta tags -->");
                htmlCorpoEmail.AppendLine("    <meta charset='utf-8'>");
                htmlCorpoEmail.AppendLine("    <meta name='viewport' content='width=device-width, initial-scale=1'>");
                htmlCorpoEmail.AppendLine("    <!-- Bootstrap CSS -->");
                htmlCorpoEmail.AppendLine("    <link href='https://cdn.jsdelivr.net/npm/bootstrap@5.0.1/dist/css/bootstrap.min.css' rel='stylesheet' integrity='sha384-+0n0xVW2eSR5OomGNYDnhzAbDsOXxcvSN1TPprVMTNDbiYZCxYbOOl7+AMvyTG2x' crossorigin='anonymous'>");
                htmlCorpoEmail.AppendLine("    <title>RELATÓRIO DE ALARMES DE DVR'S</title>");
                htmlCorpoEmail.AppendLine("</head>");
                htmlCorpoEmail.AppendLine("<body>");
                htmlCorpoEmail.AppendLine("    <br/>");
                htmlCorpoEmail.AppendLine("    <div class='container'>");
                htmlCorpoEmail.AppendLine("        <div class='row'>");
                htmlCorpoEmail.AppendLine("            <div class='col-12'>");
                htmlCorpoEmail.AppendLine("                <div class='card text-center'>");
                htmlCorpoEmail.AppendLine("                    <div class='card-header'>");
                // The header carries the local send time in dd/MM/yyyy HH:mm:ss.
                htmlCorpoEmail.AppendLine("                       RELATÓRIO DE ALARMES - " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + ".");
                htmlCorpoEmail.AppendLine("                    </div>");
                htmlCorpoEmail.AppendLine("                    <div class='card-body'>");
                htmlCorpoEmail.AppendLine("                        <h5 class='card-title'></h5>");
                htmlCorpoEmail.AppendLine("                        <br />");


                // The body text is taken from the builder at this point, so clearing the builder
                // later does not change the message.
                using (var msg = new System.Net.Mail.MailMessage("relatorios@mailer.example", "destinatario@mailer.example", "RELATÓRIO DE ALARMES DVR", htmlCorpoEmail.ToString()))
                {

                    // When the parameters are null or EmailRelatorios is empty, the mail goes only
                    // to the fixed recipient.
                    var parametrizacao = _negocios.Parametro;


                    if (parametrizacao != null)
                    {
                        if (!string.IsNullOrEmpty(parametrizacao.EmailRelatorios))
                        {
                            // Example: "a;;b;" splits into "a", "", "b" and "", and only the two
                            // non-empty entries are added as Bcc.
                            var arrayEmail = parametrizacao.EmailRelatorios.Split(new char[] { ';' });
                            foreach (string email in arrayEmail)
                            {
                                if (!string.IsNullOrEmpty(email))
                                    msg.Bcc.Add(email);
                            }
                        }
                    }

                    // The folder is the common Documents folder, despite the variable names.
                    var desktop = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                    var pathEntrevistantesRespondido = System.IO.Path.Combine(desktop, "Relatorios");
                    // The name holds the day, month, year and hour of the send, so only a PDF
                    // stamped with the current hour is found. The Attachment constructor opens the
                    // file and throws if it is missing, and the catch below then logs the error
                    // and sends nothing.
                    var path = System.IO.Path.Combine(pathEntrevistantesRespondido, "PdfAlarmes" + DateTime.Now.ToString("ddMMyyyyHH") + ".pdf");

                    msg.Attachments.Add(new System.Net.Mail.Attachment(path));
                    SendEmail(msg);
                    htmlCorpoEmail.Clear();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so callers cannot tell whether the report
                // went out.
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, EventLogEntryType.Error);
            }
        }
        /// <summary>
        /// Sends pMail over SMTP with TLS on port 587. Returns true after a successful Send and
        /// false after logging any exception. pHtml, true by default, decides whether the body is
        /// treated as HTML.
        /// </summary>
        private bool SendEmail(System.Net.Mail.MailMessage pMail, bool pHtml = true)
        {
            try
            {
                using (var cliente = new System.Net.Mail.SmtpClient("smtp.skymail.net.br", 587))
                {
                    cliente.UseDefaultCredentials = true;
                    cliente.EnableSsl = true;
                    cliente.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                    // Credentials set after UseDefaultCredentials replace the default ones, so the
                    // login uses this account. Its password comes from the SMTP_PASSWORD
                    // environment variable, which is null when the variable is unset.
                    cliente.Credentials = new System.Net.NetworkCredential("relatorios@mailer.example", Environment.GetEnvironmentVariable("SMTP_PASSWORD"));
                    pMail.IsBodyHtml = pHtml;
                    cliente.Send(pMail);

                    return true;
                }
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, EventLogEntryType.Error);
            }
            return false;
        }
    }
}
