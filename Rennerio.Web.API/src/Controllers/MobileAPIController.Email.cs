/*
 * Sends a caller-built MailMessage through an SMTP client configured entirely from the parameter
 * record: host, port, SSL, default-credential flag, user and password. The client is disposed
 * after the single synchronous Send.
 */
using Microsoft.AspNetCore.Mvc;
using Rennerio.Classes;
using System;
using System.Net;
using System.Net.Mail;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Sends the message through the SMTP server of the parameters.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private void SendEmail(ADM_ParametroDTO pParametro, MailMessage pMensagem, bool pHtml)
        {
            pMensagem.IsBodyHtml = pHtml;

            using (SmtpClient smtpClient = new SmtpClient(pParametro.MailHost, Convert.ToInt32(pParametro.MailPort)))
            {
                smtpClient.UseDefaultCredentials = pParametro.MailDefaultConfig;
                smtpClient.EnableSsl = pParametro.MailSSL;
                smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                // Assigned after UseDefaultCredentials, so these explicit user and password
                // credentials replace whatever that flag set on the client.
                smtpClient.Credentials = new NetworkCredential(pParametro.MailUser, pParametro.MailPass);
                smtpClient.Send(pMensagem);
            }
        }
    }
}
