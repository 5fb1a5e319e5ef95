using System;

namespace Rennerio.Framework.Virdi
{
    public static class Util
    {
        /// <summary>
        /// A new key for a capture session, different on every call, by which the screens poll
        /// the collection server for that capture.
        /// </summary>
        public static string GerarChaveSessao()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
