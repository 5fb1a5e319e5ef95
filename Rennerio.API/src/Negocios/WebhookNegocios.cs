/*
 * Declares the WebhookNegocios class, which has no members.
 */
using Rennerio.API.Repository;
using Rennerio.Classes;

namespace Rennerio.API.Negocios
{
    public class WebhookNegocios
    {
    }
}
