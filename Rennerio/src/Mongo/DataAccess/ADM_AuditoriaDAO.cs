using Rennerio.DataAccess.Base;
using Rennerio.Mongo.Classes;
using MongoDB.Driver;
using MongoDB.Driver.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Mongo.DataAccess
{
    /// <summary>
    /// Writes audit records into the collection named by the caller and reads them back by period.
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

        /// <summary>
        /// Entries whose DataHora lies in the range (inclusive at both ends), of the user given when one is, newest first.
        /// </summary>
        public List<ADM_Auditoria> RetornarListaLOGsPorData(DateTime pDataHoraInicial, DateTime pDataHoraFinal, string pNomeUsuario)
        {
            try
            {
                var result = _collection.AsQueryable().Where(w => w.DataHora >= pDataHoraInicial && w.DataHora <= pDataHoraFinal);

                if (!string.IsNullOrEmpty(pNomeUsuario)) result = result.Where(w => w.NomeUsuario == pNomeUsuario);

                return result.OrderByDescending(o => o.DataHora).ToList();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Erro ao retornar lista de LOGs por data.", ex);
            }
        }
    }
}
