/*
 * Declares an empty class whose parameterless constructor does no work.
 */
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Rennerio.Framework.SendPulse
{
    public class UtilSend
    {
        public UtilSend()
        {

        }
    }
}
