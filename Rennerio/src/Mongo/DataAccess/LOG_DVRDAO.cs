/*
 * Queries the LOG_DVR collection by arrival time, optionally narrowed to a set of client codes,
 * and returns the entities newest first.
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
  public class LOG_DVRDAO : MongoObject<LOG_DVR> {
    public LOG_DVRDAO(string collectName = "LOG_DVR") : base(collectName) {
    }

    public List<LOG_DVR> RetornarListaLOGsPorData(DateTime pDataHoraInicial, DateTime pDataHoraFinal, List<int> pCodigosClientes) {
      try {
        var colecao = _collection;
        var result = colecao.AsQueryable();

        // Both bounds are inclusive and compare against DataHoraChegada.
        result = result.Where(w => w.DataHoraChegada >= pDataHoraInicial && w.DataHoraChegada <= pDataHoraFinal);

        // A null or empty list means no client filter, not zero results.
        if (pCodigosClientes != null && pCodigosClientes.Count > 0) {
          result = result.Where(a => pCodigosClientes.Contains(a.CodigoCliente));
        }

        var lstRetorno = result.OrderByDescending(o => o.DataHoraChegada).ToList();
        
        return lstRetorno;
      } catch (Exception ex) {
        // Any failure is rewrapped with a fixed message, and the original is kept as
        // InnerException.
        throw new ApplicationException("Erro ao retornar lista de LOGs por data.", ex);
      }
    }
  }
}
