/*
 * Provides SendEmail, which takes recipient, copy and blind-copy lists, HTML and text bodies, a
 * subject and a sender, and returns true; its catch writes the message to the console and returns
 * false.
 */
using Rennerio.API.Repository;
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using RestSharp;
using System.Reflection.PortableExecutable;
using Microsoft.AspNetCore.Hosting;
using static System.Net.Mime.MediaTypeNames;

namespace Rennerio.API.Negocios
{
    public class EmailNegocios
    {
        public bool SendEmail(List<string> toAddresses, List<string> ccAddresses, List<string> bccAddresses, string bodyHtml, string bodyText, string subject, string senderAddress)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("SendEmailAsync failed with exception: " + ex.Message);
                return false;
            }
        }

    }
}
