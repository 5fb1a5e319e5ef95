using Rennerio.API.Classes.Auxiliares.RiCard;
using Rennerio.API.Repository;
using Rennerio.API.Services;
using Rennerio.Classes;

namespace Rennerio.API.Negocios
{
    /// <summary>
    /// Declares no members; instances carry no state or behaviour.
    /// </summary>
    public class WebhookNegocios
    {
    }
}
