/*
 * Asks the Google Maps Directions service for a walking route and reduces the reply to a
 * RetornoRota holding the distance in kilometers and the duration text. Both public methods follow
 * the same path: they build the query URL, send a synchronous GET with RestSharp, deserialize the
 * body into RootObject, and then take the first route and a leg from it. The two differ only in
 * how the destination is given, as a latitude and longitude pair or as free text. No state is kept
 * between calls.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Linq;

namespace Rennerio.Web.API.Framework
{
    public class Maps
    {
        public Maps()
        {
        }
        /// <summary>
        /// Takes origin and destination as coordinate strings and returns null whenever a stage
        /// yields nothing, so callers must check for null.
        /// </summary>
        public RetornoRota RetornaLatLongPorEndereco(string pLatOut, string pLngOut, string pLatIn, string pLngIn)
        {
            try
            {
                // Coordinates may arrive with a comma as the decimal separator, which would clash
                // with the comma between latitude and longitude in the query, so "-23,55" is sent
                // as "-23.55". A null coordinate throws here.
                var client = new RestClient("https://maps.googleapis.com/maps/api/directions/json?origin=" + pLatOut.Replace(',', '.') + "," +
                    pLngOut.Replace(',', '.') + "&destination=" + pLatIn.Replace(',', '.') + "," + pLngIn.Replace(',', '.') +
                    "&mode=walking&key=YOUR_GOOGLE_MAPS_API_KEY");
                var request = new RestRequest(Method.GET);                
                request.AddHeader("content-type", "application/json");
                IRestResponse response = client.Execute(request);
                if (response.Content != null)
                {
                    var retorno = JsonConvert.DeserializeObject<RootObject>(response.Content);
                    if (retorno != null)
                    {
                        var rota = retorno.routes.FirstOrDefault();
                        if (rota != null)
                        {
                            var leg = rota.legs.OrderBy(o => o.distance).FirstOrDefault();
                            if (leg != null)
                            {
                                RetornoRota res = new RetornoRota();
                                // double.ToString() uses the current culture, so 1530 meters gives
                                // "1.53", or "1,53" under a culture that uses a comma.
                                res.Distancia = (leg.distance.value / 1000.00).ToString();
                                res.Tempo = leg.duration.text;
                                return res;
                            }
                        }
                    }
                }
                // Reached when the body is null, deserialization gives null, there is no route, or
                // the route has no leg.
                return null;
            }
            catch (Exception ex)
            {
                // Failures in the request or in JSON parsing reach the caller as exceptions rather
                // than as a null result.
                throw ex;
            }

        }

        /// <summary>
        /// Same as the point-to-point call, but the destination is free text. Only the origin gets
        /// the comma-to-dot swap; pDest is percent-escaped before it goes into the query.
        /// </summary>
        public RetornoRota RetornaLatLongEndPorEndereco(string pLatOut, string pLngOut, string pDest)
        {
            try
            {
                // A null pDest becomes an empty destination. Escaping keeps spaces, commas and
                // ampersands in an address from splitting the query.
                var client = new RestClient("https://maps.googleapis.com/maps/api/directions/json?origin=" + pLatOut.Replace(',', '.') + "," +
                    pLngOut.Replace(',', '.') + "&destination="+Uri.EscapeDataString(pDest ?? "")+"&mode=walking&key=YOUR_GOOGLE_MAPS_API_KEY");
                var request = new RestRequest(Method.GET);
                request.AddHeader("content-type", "application/json");
                IRestResponse response = client.Execute(request);
                if (response.Content != null)
                {
                    var retorno = JsonConvert.DeserializeObject<RootObject>(response.Content);
                    if (retorno != null)
                    {
                        var rota = retorno.routes.FirstOrDefault();
                        if (rota != null)
                        {
                            var leg = rota.legs.OrderBy(o => o.distance).FirstOrDefault();
                            if (leg != null)
                            {
                                RetornoRota res = new RetornoRota();
                                res.Distancia = (leg.distance.value / 1000.00).ToString();
                                res.Tempo = leg.duration.text;
                                return res;
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public class RetornoRota
        {
            public string Tempo { get; set; }
            public string Distancia { get; set; }
            /// <summary>
            /// Neither method sets Obs, so it stays null in their results.
            /// </summary>
            public string Obs { get; set; }
        }
    }

}
