/*
 * Reads administrative log entries from the ADM_LOG collection for a time window and returns them
 * as DTOs, newest first.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using Rennerio.Mongo.Classes;
using MongoDB.Bson;
using MongoDB.Driver;
using MongoDB.Driver.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Mongo.DataAccess {
  public class ADM_LOGDAO : MongoObject<ADM_LOG> {
    public ADM_LOGDAO(string collectName = "ADM_LOG") : base(collectName) {
    }

    public List<ADM_LOGDTO> RetornarListaLOGsPorData(DateTime pDataHoraInicial, DateTime pDataHoraFinal) {
      try {
        var colecao = _collection;
        var result = colecao.AsQueryable();
        var lstRetorno = new List<ADM_LOGDTO>();

        // Both bounds are inclusive, and the filter and the ordering run on the server.
        result = result.Where(w => w.DataHora >= pDataHoraInicial && w.DataHora <= pDataHoraFinal).OrderByDescending(o => o.DataHora);

        // ToList executes the query; each entity is then converted by its New method in memory.
        lstRetorno = result.ToList().Select(s => s.New()).ToList();
        
        return lstRetorno;
      } catch (Exception ex) {
        throw ex;
      }
    }
  }
}
