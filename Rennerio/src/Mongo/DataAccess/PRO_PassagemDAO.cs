/*
 * Queries the PRO_Passagem collection of passage events and projects each match into a
 * PRO_PassagemDTO. RetornaListaEventos combines optional filters for clients, unit and types and
 * returns events newest first. RetornaListaEventosMongo selects an inclusive client-code range and
 * returns events oldest first. Both run filtering and sorting in MongoDB, then copy fields in
 * memory and convert the two timestamps to local time.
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
  public class PRO_PassagemDAO : MongoObject<PRO_Passagem> {
    public PRO_PassagemDAO(string collectName = "PRO_Passagem") : base(collectName) {
    }

    /// <summary>
    /// Each optional filter is applied only when its argument is present, so passing null for all
    /// of them returns every event in the time window.
    /// </summary>
    public List<PRO_PassagemDTO> RetornaListaEventos(DateTime pDataHoraInicial, DateTime pDataHoraFinal, List<int> clientesCodigos, string pUnidade, string[] pTipos) {
      try {
        var col = _collection;

        var result = col.AsQueryable();

        // The bounds are inclusive and are compared with the parameters as given, before any
        // local-time conversion.
        result = result.Where(w => w.DataHora >= pDataHoraInicial && w.DataHora <= pDataHoraFinal);

        if (clientesCodigos != null && clientesCodigos.Count > 0) {
          result = result.Where(a => clientesCodigos.Contains(a.CodigoCliente));
        }

        // This is a substring match, not equality: pUnidade "12" also matches apartments "112" and
        // "1203".
        if (!string.IsNullOrEmpty(pUnidade)) {
          result = result.Where(a => a.NumeroApartamento.Contains(pUnidade));
        }

        // A null or empty array skips type filtering; otherwise Tipo must equal one of the entries
        // exactly.
        if (pTipos != null && pTipos.Length > 0) {
          result = result.Where(a => pTipos.Contains(a.Tipo));
        }

        // ToList sends the combined filters and the descending sort to the server in one query.
        var lstRetorno = result.OrderByDescending(o => o.DataHora).ToList();
        // Each field is copied one for one. DataHora and DataHoraGerou go through ToLocalTime,
        // which shifts values whose Kind is Utc or Unspecified and leaves Local values unchanged.
        var retorno = lstRetorno.Select(item => new PRO_PassagemDTO {
          Codigo = item.Codigo,
          CodigoBloco = item.CodigoBloco,
          CodigoCliente = item.CodigoCliente,
          CodigoEquipamento = item.CodigoEquipamento,
          CodigoImagem = item.CodigoImagem,
          CodigoPessoa = item.CodigoPessoa,
          CodigoUnidade = item.CodigoUnidade,
          DataHoraGerou = item.DataHoraGerou.ToLocalTime(),
          LPR = item.LPR,
          NomePessoa = item.NomePessoa,
          Observacao = item.Observacao,
          DescricaoEquipamento = item.DescricaoEquipamento,
          Evento = item.Evento,
          DataHora = item.DataHora.ToLocalTime(),
          InformacaoEvento = item.InformacaoEvento,
          Leitora = item.Leitora,
          Modo = item.Modo,
          NumeroApartamento = item.NumeroApartamento,
          Saida = item.Saida,
          Serial = item.Serial,
          Tipo = item.Tipo,
          TipoEquipamento = item.TipoEquipamento,
          TipoResponsavel = item.TipoResponsavel,
          Bloco = item.Bloco,
        }).ToList();
        return retorno;
      } catch (Exception ex) {
        throw ex;
      }
    }

    /// <summary>
    /// Unlike RetornaListaEventos, this method takes a range of client codes rather than a list and
    /// applies no unit or type filter.
    /// </summary>
    public List<PRO_PassagemDTO> RetornaListaEventosMongo(DateTime pDataHoraInicial, DateTime pDataHoraFinal, int pCodigoClienteInicial, int pCodigoClienteFinal) {
      try {
        var retorno = new List<PRO_PassagemDTO>();

        try {
          var lstRetorno = new List<PRO_Passagem>();
          var col = _collection;
          // Both ranges are inclusive, so codes 10 to 20 keep clients 10 and 20. Sorting before
          // the Where still yields ascending DataHora once the server runs the pipeline.
          lstRetorno = col.AsQueryable().OrderBy(x => x.DataHora).Where(w => w.CodigoCliente >= pCodigoClienteInicial && w.CodigoCliente <= pCodigoClienteFinal && (w.DataHora >= pDataHoraInicial && w.DataHora <= pDataHoraFinal)).ToList();            

          var lstPresenceAccessDTO = new List<PRO_PassagemDTO>();
          // Builds the same DTO shape as RetornaListaEventos, including the local-time conversion,
          // so results from both methods can be handled alike.
          foreach (var itemPassagem in lstRetorno) {
            var presenceAccessDTO = new PRO_PassagemDTO();
            presenceAccessDTO.Codigo = itemPassagem.Codigo;
            presenceAccessDTO.CodigoBloco = itemPassagem.CodigoBloco;
            presenceAccessDTO.CodigoCliente = itemPassagem.CodigoCliente;
            presenceAccessDTO.CodigoEquipamento = itemPassagem.CodigoEquipamento;
            presenceAccessDTO.CodigoImagem = itemPassagem.CodigoImagem;
            presenceAccessDTO.CodigoPessoa = itemPassagem.CodigoPessoa;
            presenceAccessDTO.CodigoUnidade = itemPassagem.CodigoUnidade;
            presenceAccessDTO.DataHoraGerou = itemPassagem.DataHoraGerou.ToLocalTime();
            presenceAccessDTO.LPR = itemPassagem.LPR;
            presenceAccessDTO.NomePessoa = itemPassagem.NomePessoa;
            presenceAccessDTO.Observacao = itemPassagem.Observacao;
            presenceAccessDTO.DescricaoEquipamento = itemPassagem.DescricaoEquipamento;
            presenceAccessDTO.Evento = itemPassagem.Evento;
            presenceAccessDTO.DataHora = itemPassagem.DataHora.ToLocalTime();
            presenceAccessDTO.InformacaoEvento = itemPassagem.InformacaoEvento;
            presenceAccessDTO.Leitora = itemPassagem.Leitora;
            presenceAccessDTO.Modo = itemPassagem.Modo;
            presenceAccessDTO.NumeroApartamento = itemPassagem.NumeroApartamento;
            presenceAccessDTO.Saida = itemPassagem.Saida;
            presenceAccessDTO.Serial = itemPassagem.Serial;
            presenceAccessDTO.Tipo = itemPassagem.Tipo;
            presenceAccessDTO.TipoEquipamento = itemPassagem.TipoEquipamento;
            presenceAccessDTO.TipoResponsavel = itemPassagem.TipoResponsavel;
            presenceAccessDTO.Bloco = itemPassagem.Bloco;
            lstPresenceAccessDTO.Add(presenceAccessDTO);
          }

          return lstPresenceAccessDTO;
        } catch (Exception ex) {
          throw ex;
        }
      } catch (Exception ex) {
        throw ex;
      }
    }
  }
}
