/*
 * Sends Firebase Cloud Messaging push notifications to app users of a client. Each public method
 * queries the users that match its own filter, gathers their non-null Firebase keys, and posts one
 * message per key through NotifyAsync. The filter goes from the whole client, to one unit, to one
 * resident of one unit. They share no state, and each returns whether any key was found, not
 * whether delivery worked.
 */
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;

namespace Rennerio.API.Framework.Push
{
    /// <summary>
    /// Has no fields, so every method depends only on its arguments and the database context passed
    /// in.
    /// </summary>
    public class UtilPush
    {
        /// <summary>
        /// Picks users whose client code and apartment number match the passage record, and builds
        /// the message from the person's name and the reader value.
        /// </summary>
        public bool notificaPassagemMorador(PRO_PassagemDTO acesso,DataAccess.DataAccess db)
        {
            List<APT_UsuarioDTO> listaUsuariosAPP = db.APT_Usuario.Where(w => w.CodigoCliente == acesso.CodigoCliente && w.NumeroApartamento == acesso.NumeroApartamento).ToList();

            if (listaUsuariosAPP != null && listaUsuariosAPP.Count > 0)
            {
                // Keeps notification rows whose user code is among the users found and whose key
                // is set. A user with several rows gets one push per row.
                List<APT_Usuario_NotificationDTO> listaTokenUsuarioAPP = db.APT_Usuario_Notification.Where(l => listaUsuariosAPP.Select(s => s.Codigo).Contains(l.CodigoUsuario) && l.KeyFirebase != null).ToList();

                if (listaTokenUsuarioAPP != null && listaTokenUsuarioAPP.Count > 0)
                {
                    foreach (APT_Usuario_NotificationDTO item in listaTokenUsuarioAPP)
                    {
                        // The returned task is not awaited, so this loop only starts the sends.
                        // The result is discarded, and errors are absorbed inside NotifyAsync.
                        var resposta = NotifyAsync("QUAVORIA", item.KeyFirebase, "YOUR_FCM_SERVER_KEY_PASSAGEM", "AVISO DE PASSAGEM", acesso.NomePessoa + " passou pelo acesso no leitor" + acesso.Leitora);
                    }

                    // True here means at least one key was found and a send was started for it.
                    return (true);
                }
            }

            // Reached when the user query or the key query comes back empty.
            return (false);
        }

        public bool notificaCondominio(DataAccess.DataAccess db, NotificationVisitante notifyVisitante)
        {
            // Filters by client code only, so every user of the client is targeted, whatever their
            // unit.
            List<APT_UsuarioDTO> listaUsuariosAPP = db.APT_Usuario.Where(w => w.CodigoCliente == notifyVisitante.CodigoCliente).ToList();

            if (listaUsuariosAPP != null && listaUsuariosAPP.Count > 0)
            {
                List<APT_Usuario_NotificationDTO> listaTokenUsuarioAPP = db.APT_Usuario_Notification.Where(l => listaUsuariosAPP.Select(s => s.Codigo).Contains(l.CodigoUsuario) && l.KeyFirebase != null).ToList();

                if (listaTokenUsuarioAPP != null && listaTokenUsuarioAPP.Count > 0)
                {
                    foreach (APT_Usuario_NotificationDTO item in listaTokenUsuarioAPP)
                    {
                        var resposta = NotifyAsync("QUAVORIA", item.KeyFirebase, "YOUR_FCM_SERVER_KEY", notifyVisitante.TitleMensagem, notifyVisitante.BodyMensagem);
                    }

                    return (true);
                }
            }

            return (false);
        }
        public bool notificaUnidade(DataAccess.DataAccess db, NotificationVisitante notifyVisitante)
        {
            // Adds the visited unit as the apartment filter, so only that unit's users are
            // reached.
            List<APT_UsuarioDTO> listaUsuariosAPP = db.APT_Usuario.Where(w => w.CodigoCliente == notifyVisitante.CodigoCliente && w.NumeroApartamento == notifyVisitante.UnidadeVisitada).ToList();

            if (listaUsuariosAPP != null && listaUsuariosAPP.Count > 0)
            {
                List<APT_Usuario_NotificationDTO> listaTokenUsuarioAPP = db.APT_Usuario_Notification.Where(l => listaUsuariosAPP.Select(s => s.Codigo).Contains(l.CodigoUsuario) && l.KeyFirebase != null).ToList();

                if (listaTokenUsuarioAPP != null && listaTokenUsuarioAPP.Count > 0)
                {
                    foreach (APT_Usuario_NotificationDTO item in listaTokenUsuarioAPP)
                    {
                        var resposta = NotifyAsync("QUAVORIA", item.KeyFirebase, "YOUR_FCM_SERVER_KEY", notifyVisitante.TitleMensagem, notifyVisitante.BodyMensagem);
                    }

                    return (true);
                }
            }

            return (false);
        }
        public bool notificaMorador(DataAccess.DataAccess db, NotificationVisitante notifyVisitante)
        {
            // Also requires the user code to equal CodigoMorador, narrowing the target to that one
            // resident within the unit.
            List<APT_UsuarioDTO> listaUsuariosAPP = db.APT_Usuario.Where(w => w.CodigoCliente == notifyVisitante.CodigoCliente && w.NumeroApartamento == notifyVisitante.UnidadeVisitada && w.Codigo == notifyVisitante.CodigoMorador).ToList();

            if (listaUsuariosAPP != null && listaUsuariosAPP.Count > 0)
            {
                List<APT_Usuario_NotificationDTO> listaTokenUsuarioAPP = db.APT_Usuario_Notification.Where(l => listaUsuariosAPP.Select(s => s.Codigo).Contains(l.CodigoUsuario) && l.KeyFirebase != null).ToList();

                if (listaTokenUsuarioAPP != null && listaTokenUsuarioAPP.Count > 0)
                {
                    foreach (APT_Usuario_NotificationDTO item in listaTokenUsuarioAPP)
                    {
                        // Passes a different key string from the other methods, so this path sends
                        // with its own authorization value.
                        var resposta = NotifyAsync("QUAVORIA", item.KeyFirebase, "YOUR_GOOGLE_API_KEY", notifyVisitante.TitleMensagem, notifyVisitante.BodyMensagem);
                    }

                    return (true);
                }
            }

            return (false);
        }

        
        /// <summary>
        /// The FromHeader attributes only affect MVC model binding. This private method is called
        /// directly, so its arguments arrive unchanged.
        /// </summary>
        private async Task<bool> NotifyAsync([FromHeader] string pTokenAPI, [FromHeader] string to,  [FromHeader] string serverKey, string title, string body)
        {
            try
            {
                // Serialises to a JSON body shaped like {"to": key, "notification": {"title": ...,
                // "body": ...}}.
                var requestData =  new 
                    {
                       to,
                        notification = new
                        {
                            title,
                            body
                        }
                      };



                var client = new RestClient(@"https://fcm.googleapis.com/fcm/send");
                                var request = new RestRequest(Method.POST);
                                // The FCM legacy endpoint expects the server key in the form
                                // "key=<server key>".
                                request.AddHeader("Authorization", $"key=" + serverKey);
                                request.AddJsonBody(requestData);
                                var response = await client.ExecuteAsync(request);
                                // RestSharp reports success only when the request completed with a
                                // 2xx status code.
                                return response.IsSuccessful;
            }
            catch (Exception)
            {
            }

            // Any exception, whether from building or sending the request, is caught and ends here
            // as false.
            return false;
        }


    }
}
