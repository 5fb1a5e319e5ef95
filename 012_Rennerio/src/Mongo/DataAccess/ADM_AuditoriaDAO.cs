using Rennerio.DataAccess.Base;
using Rennerio.Mongo.Classes;

namespace Rennerio.Mongo.DataAccess
{
    /// <summary>
    /// Writes audit records into the collection named by the caller.
    /// </summary>
    public class ADM_AuditoriaDAO : MongoObject<ADM_Auditoria>
    {
        public ADM_AuditoriaDAO(string collectName) : base(collectName) { }

        /// <summary>
        /// Delegates to the inherited gravar of MongoObject.
        /// </summary>
        public void Gravar(ADM_Auditoria log)
        {
            gravar(log);
        }
    }
}
