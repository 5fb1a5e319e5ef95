using Rennerio.Integracoes.Hikvision;

namespace Rennerio.Integracoes
{
    public static class SerializeUtil
    {
        /// <summary>
        /// The request body as XML text, written the way ConexaoHikvisionAPI writes its own.
        /// </summary>
        public static string ExtrairXML<T>(T obj)
        {
            return ConexaoHikvisionAPI.SerializeToXml(obj);
        }
    }
}
