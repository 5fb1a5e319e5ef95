/*
 * Reads PRT_EventoFechado documents from MongoDB through LINQ queries that the driver turns into
 * server-side filters and sorts. One method returns the entities as stored. The other three copy
 * each match into a Rennerio.Classes.PRT_EventoFechadoDTO. Only RetornaListaEventos and
 * RetornaListaEventosV2 convert the four timestamps to local time during that copy. The methods
 * share no state and can be called in any order, and each one rethrows whatever the driver raises.
 */
using Rennerio.DataAccess.Base;
using Rennerio.Mongo.Classes;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Rennerio.Mongo.DataAccess
{
    /// <summary>
    /// Data access for the "PRT_EventoFechado" collection of the "RENNERIO" database; every method
    /// opens its own client from the inherited connection string and returns fully materialized
    /// lists.
    /// </summary>
    public class PRT_EventoFechadoDAO : BaseDataAccess
    {
        /// <summary>
        /// Returns the client's documents whose DataHoraChegada is strictly before pDataAtual and
        /// whose StatusEvento is exactly "F", oldest arrival first. An event arriving at exactly
        /// pDataAtual is left out. Values come back as stored, with no local-time conversion.
        /// </summary>
        public List<PRT_EventoFechado> RetornaHistoricoEventoPorCliente(int pCodigoCliente, DateTime pDataAtual)
        {
            try
            {
                var mongoClient = new MongoClient(ConnectionString);
                IMongoDatabase database = mongoClient.GetDatabase("RENNERIO");
                var collection = database.GetCollection<PRT_EventoFechado>("PRT_EventoFechado");

                // Although orderby is written before where, the result is still an ascending sort
                // of only the matching documents.
                var query = (from x in collection.AsQueryable()
                             orderby x.DataHoraChegada ascending
                             where x.CodigoCliente == pCodigoCliente && 
                                   x.DataHoraChegada < pDataAtual &&
                                   x.StatusEvento == "F"
                             select x);

                return query.ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Matches one client and one apartment exactly, with DataHoraChegada inclusive at both
        /// ends, sorted by Id ascending rather than by date. The apartment is compared as a string,
        /// so "101" and "0101" are different apartments. Unlike the other DTO methods, this one
        /// copies dates without ToLocalTime, so they keep the DateTimeKind the driver gave them.
        /// </summary>
        public List<Rennerio.Classes.PRT_EventoFechadoDTO> RetornaListaEventosPorData(int pCodigoCliente, string pNumeroApartamento, DateTime pDataInicial, DateTime pDataFinal)
        {
            try
            {
                var mongoClient = new MongoClient(ConnectionString);
                IMongoDatabase database = mongoClient.GetDatabase("RENNERIO");
                var collection = database.GetCollection<PRT_EventoFechado>("PRT_EventoFechado");

                var query = (from x in collection.AsQueryable()
                             orderby x.Id ascending
                             where x.CodigoCliente == pCodigoCliente &&
                             x.NumeroApartamento == pNumeroApartamento &&
                             x.DataHoraChegada >= pDataInicial  &&
                             x.DataHoraChegada <= pDataFinal 
                             select x);

                // ToList runs the query and loads every match before mapping, so a wide date range
                // produces one large in-memory list plus a DTO list of the same length.
                var parcelaLista = query.ToList();
                var listaRetorno = new List<Rennerio.Classes.PRT_EventoFechadoDTO>();

                foreach (var item in parcelaLista)
                {
                    var itemDTO = new Rennerio.Classes.PRT_EventoFechadoDTO();

                    // Only the properties assigned below reach the DTO. A field added to
                    // PRT_EventoFechado stays behind until it is added here and to the matching
                    // blocks in RetornaListaEventos and RetornaListaEventosV2.
                    itemDTO.Bloqueado = item.Bloqueado;
                    itemDTO.Codigo = item.Codigo;
                    itemDTO.NumeroApartamento = item.NumeroApartamento;
                    itemDTO.CodigoCliente = item.CodigoCliente;
                    itemDTO.CodigoPlaca = item.CodigoPlaca;
                    itemDTO.ContactID = item.ContactID;
                    itemDTO.DataHoraFechamento = item.DataHoraFechamento;
                    itemDTO.DataHoraGerouEvento = item.DataHoraGerouEvento;
                    itemDTO.BateriaDispositivo = item.BateriaDispositivo;
                    itemDTO.CodigoSetor = item.CodigoSetor;
                    itemDTO.DataHoraAtendimento = item.DataHoraAtendimento;
                    itemDTO.DataHoraChegada = item.DataHoraChegada;
                    itemDTO.ResponsavelDispositivo = item.ResponsavelDispositivo;
                    itemDTO.InfoLOG = item.InfoLOG;
                    itemDTO.NomeUsuario = item.NomeUsuario;
                    itemDTO.NumeroLeitora = item.NumeroLeitora;
                    itemDTO.NumeroTelefone = item.NumeroTelefone;
                    itemDTO.Observacoes = item.Observacoes;
                    itemDTO.SerialDispositivo = item.SerialDispositivo;
                    itemDTO.StatusEvento = item.StatusEvento;
                    itemDTO.StatusLigacao = item.StatusLigacao;
                    itemDTO.TipoDispositivo = item.TipoDispositivo;
                    itemDTO.CodigoEventoAberto = item.CodigoEventoAberto;

                    listaRetorno.Add(itemDTO);
                }
                return listaRetorno;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Filters by an inclusive range of client codes and an inclusive DataHoraChegada range,
        /// newest first. When pFechadosAutomaticamente is true, no InfoLOG filter applies. With the
        /// default false, documents whose InfoLOG contains "EVENTO FECHADO AUTOMATICAMENTE" are
        /// dropped. Example: clients 10 to 20 with two matching events, only one holding that text,
        /// returns both when true and one when false. If an initial code or date exceeds its final
        /// one, nothing matches and the list is empty.
        /// </summary>
        public List<Rennerio.Classes.PRT_EventoFechadoDTO> RetornaListaEventos(DateTime pDataHoraInicial, DateTime pDataHoraFinal, int pCodigoClienteInicial, int pCodigoClienteFinal, bool pFechadosAutomaticamente = false)
        {
            try
            {
                List<PRT_EventoFechado> parcelaLista = new List<PRT_EventoFechado>();
                var mongoClient = new MongoClient(ConnectionString);
                IMongoDatabase database = mongoClient.GetDatabase("RENNERIO");
                var collection = database.GetCollection<PRT_EventoFechado>("PRT_EventoFechado");

                if (pFechadosAutomaticamente)
                {
                    var query = (from x in collection.AsQueryable()
                                 orderby x.DataHoraChegada descending
                                 where x.CodigoCliente >= pCodigoClienteInicial &&
                                       x.CodigoCliente <= pCodigoClienteFinal &&
                                       (x.DataHoraChegada >= pDataHoraInicial && x.DataHoraChegada <= pDataHoraFinal)
                                 select x);

                    parcelaLista = query.ToList();
                } 
                else
                {
                    // The driver sends Contains as a case-sensitive pattern match, so an InfoLOG
                    // with different casing is not excluded.
                    var query2 = (from x in collection.AsQueryable()
                                 orderby x.DataHoraChegada descending
                                 where x.CodigoCliente >= pCodigoClienteInicial &&
                                       x.CodigoCliente <= pCodigoClienteFinal &&
                                       (x.DataHoraChegada >= pDataHoraInicial && x.DataHoraChegada <= pDataHoraFinal) &&
                                       !x.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")
                                 select x);

                    parcelaLista = query2.ToList();

                }
                var listaRetorno = new List<Rennerio.Classes.PRT_EventoFechadoDTO>();

                foreach (var item in parcelaLista)
                {
                    var itemDTO = new Rennerio.Classes.PRT_EventoFechadoDTO();

                    itemDTO.Bloqueado = item.Bloqueado;
                    itemDTO.Codigo = item.Codigo;
                    itemDTO.NumeroApartamento = item.NumeroApartamento;
                    itemDTO.CodigoCliente = item.CodigoCliente;
                    itemDTO.CodigoPlaca = item.CodigoPlaca;
                    itemDTO.ContactID = item.ContactID;
                    // The four timestamps go through ToLocalTime here, so callers receive local
                    // times. A Utc value of 15:00 becomes 12:00 on a machine at UTC-3.
                    itemDTO.DataHoraFechamento = item.DataHoraFechamento.ToLocalTime();
                    itemDTO.DataHoraGerouEvento = item.DataHoraGerouEvento.ToLocalTime();
                    itemDTO.BateriaDispositivo = item.BateriaDispositivo;
                    itemDTO.CodigoSetor = item.CodigoSetor;
                    itemDTO.DataHoraAtendimento = item.DataHoraAtendimento.ToLocalTime();
                    itemDTO.DataHoraChegada = item.DataHoraChegada.ToLocalTime();
                    itemDTO.ResponsavelDispositivo = item.ResponsavelDispositivo;
                    itemDTO.InfoLOG = item.InfoLOG;
                    itemDTO.NomeUsuario = item.NomeUsuario;
                    itemDTO.NumeroLeitora = item.NumeroLeitora;
                    itemDTO.NumeroTelefone = item.NumeroTelefone;
                    itemDTO.Observacoes = item.Observacoes;
                    itemDTO.SerialDispositivo = item.SerialDispositivo;
                    itemDTO.StatusEvento = item.StatusEvento;
                    itemDTO.StatusLigacao = item.StatusLigacao;
                    itemDTO.TipoDispositivo = item.TipoDispositivo;
                    itemDTO.CodigoEventoAberto = item.CodigoEventoAberto;

                    listaRetorno.Add(itemDTO);
                }
                return listaRetorno;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Filters by an inclusive DataHoraChegada range and, when clientesCodigos has entries, by
        /// membership in that list; a null or empty list means every client. The flag works the
        /// opposite way from RetornaListaEventos. True keeps only documents whose InfoLOG contains
        /// "EVENTO FECHADO AUTOMATICAMENTE", while false applies no InfoLOG filter at all.
        /// </summary>
        public List<Rennerio.Classes.PRT_EventoFechadoDTO> RetornaListaEventosV2(
            DateTime pDataHoraInicial, 
            DateTime pDataHoraFinal, 
            List<int> clientesCodigos, 
            bool pFechadosAutomaticamente = false)
        {
            try
            {
                List<PRT_EventoFechado> parcelaLista = new List<PRT_EventoFechado>();
                var mongoClient = new MongoClient(ConnectionString);
                IMongoDatabase database = mongoClient.GetDatabase("RENNERIO");
                var collection = database.GetCollection<PRT_EventoFechado>("PRT_EventoFechado");

                var query = (from x in collection.AsQueryable()
                             where x.DataHoraChegada >= pDataHoraInicial && x.DataHoraChegada <= pDataHoraFinal
                             select x);

                // Contains on the captured list becomes a server-side membership test, so
                // duplicate codes in the list do not duplicate results.
                if (clientesCodigos != null && clientesCodigos.Count > 0)
                    query = query.Where(a => clientesCodigos.Contains(a.CodigoCliente));

                if (pFechadosAutomaticamente)
                    query = query.Where(x => x.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE"));

                // The sort is added after all optional filters, so it orders the final set with
                // the newest arrival first. ToList then executes the query.
                parcelaLista = query.OrderByDescending(x => x.DataHoraChegada).ToList();
                var listaRetorno = new List<Rennerio.Classes.PRT_EventoFechadoDTO>();

                foreach (var item in parcelaLista)
                {
                    var itemDTO = new Rennerio.Classes.PRT_EventoFechadoDTO();

                    itemDTO.Bloqueado = item.Bloqueado;
                    itemDTO.Codigo = item.Codigo;
                    itemDTO.NumeroApartamento = item.NumeroApartamento;
                    itemDTO.CodigoCliente = item.CodigoCliente;
                    itemDTO.CodigoPlaca = item.CodigoPlaca;
                    itemDTO.ContactID = item.ContactID;
                    // Uses the same local-time conversion as RetornaListaEventos, so DTOs from
                    // both methods hold comparable times.
                    itemDTO.DataHoraFechamento = item.DataHoraFechamento.ToLocalTime();
                    itemDTO.DataHoraGerouEvento = item.DataHoraGerouEvento.ToLocalTime();
                    itemDTO.BateriaDispositivo = item.BateriaDispositivo;
                    itemDTO.CodigoSetor = item.CodigoSetor;
                    itemDTO.DataHoraAtendimento = item.DataHoraAtendimento.ToLocalTime();
                    itemDTO.DataHoraChegada = item.DataHoraChegada.ToLocalTime();
                    itemDTO.ResponsavelDispositivo = item.ResponsavelDispositivo;
                    itemDTO.InfoLOG = item.InfoLOG;
                    itemDTO.NomeUsuario = item.NomeUsuario;
                    itemDTO.NumeroLeitora = item.NumeroLeitora;
                    itemDTO.NumeroTelefone = item.NumeroTelefone;
                    itemDTO.Observacoes = item.Observacoes;
                    itemDTO.SerialDispositivo = item.SerialDispositivo;
                    itemDTO.StatusEvento = item.StatusEvento;
                    itemDTO.StatusLigacao = item.StatusLigacao;
                    itemDTO.TipoDispositivo = item.TipoDispositivo;
                    itemDTO.CodigoEventoAberto = item.CodigoEventoAberto;

                    listaRetorno.Add(itemDTO);
                }
                return listaRetorno;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
