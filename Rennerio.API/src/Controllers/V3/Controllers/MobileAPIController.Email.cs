using Microsoft.AspNetCore.Mvc;
using Rennerio.Classes;
using System;
using System.Net;
using System.Net.Mail;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Sends the message through the SMTP server of the parameters (MailHost, MailPort, MailUser,
        /// MailPass), as the other e-mails of this API are sent.
        /// </summary>
        private void SendEmail(ADM_ParametroDTO pParametro, MailMessage pMensagem, bool pHtml)
        {
            pMensagem.IsBodyHtml = pHtml;

            using (SmtpClient smtp = new SmtpClient(pParametro.MailHost, Convert.ToInt32(pParametro.MailPort)))
            {
                smtp.UseDefaultCredentials = pParametro.MailDefaultConfig;
                smtp.EnableSsl = pParametro.MailSSL;
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtp.Credentials = new NetworkCredential(pParametro.MailUser, pParametro.MailPass);
                smtp.Send(pMensagem);
            }
        }
    }
}
