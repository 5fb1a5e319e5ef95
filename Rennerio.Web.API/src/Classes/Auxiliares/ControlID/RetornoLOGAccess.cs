/*
 * Wraps an access_logs JSON array as ControlIDAcessValues items, with no change-list wrapper
 * around them.
 */
using System.Net.NetworkInformation;
using Rennerio.Web.API.Classes.Auxiliares.ControlID;

namespace Rennerio.Web.API.Classes.Auxiliares.ControlID
{
    public class RetornoLOGAccess
    {
        public ControlIDAcessValues[] access_logs { get; set; }
    }
}
