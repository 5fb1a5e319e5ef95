namespace Rennerio.Web.API.Framework
{
    /// <summary>
    /// The processor's command (Rennerio.Framework.Utils, linked from 002) under the name the web
    /// API's callers use; it goes to the processor as JSON.
    /// </summary>
    public class ComandoProcessador : global::Rennerio.Framework.Utils.ComandoProcessador
    {
    }
}
