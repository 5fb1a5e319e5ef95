/*
 * Runs as a Windows service that, once a day during the 02:00 hour, copies old passages, closed
 * events and log rows into MongoDB and then deletes them from their source. A one-minute timer
 * calls tmr_Elapsed, which builds the client and the RENNERIO database and then calls
 * TransferObjectsForMongo. That method runs the three transfers in order, and criaCollection first
 * points the shared collection field at each target. Each transfer walks day by day from its
 * oldest record up to its age limit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;
using System.Timers;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Movimentacoes;
using MongoDB.Bson;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization;
using MongoDB.Driver;

namespace Rennerio.Services.Processador
{
    class MongoTransfer : ServiceBase
    {
        
        private Timer tmrMongo;
        private EventLog eventLog;
        /// <summary>
        /// Supplies the rows for each day, deletes them after the copy, and provides ParametroDTO.
        /// </summary>
        private TransfereBDNegocios _negocios;
        private MongoClient client;
        private IMongoDatabase database;
        
        /// <summary>
        /// Shared by criaCollection and the trata methods: each trata method writes to whatever
        /// collection criaCollection selected last.
        /// </summary>
        IMongoCollection<BsonDocument> collection;

        /// <summary>
        /// Starts as DateTime.MinValue, so the first tick in the 02:00 hour on any day runs the
        /// transfer.
        /// </summary>
        private DateTime ultimaVolta = new DateTime();
        private IContainer components = null;

        public MongoTransfer()
        {
            this.InitializeComponent();
            _negocios = new TransfereBDNegocios();
            eventLog = new EventLog();
            if (!EventLog.SourceExists("MongoTransfer"))
                EventLog.CreateEventSource("MongoTransfer", "Application");
            eventLog.Source = "MongoTransfer";
            eventLog.Log = "Application";

        }

        /// <summary>
        /// There is no try block here, so an exception while creating the timer propagates out of
        /// OnStart.
        /// </summary>
        protected override void OnStart(string[] args)
        {

            eventLog.WriteEntry("O serviço foi iniciado.", EventLogEntryType.Information);
            tmrMongo = new Timer();
            tmrMongo.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds;
            tmrMongo.Elapsed += tmr_Elapsed;
            tmrMongo.Start();
        }

        protected override void OnStop()
        {
            tmrMongo.Stop();
            tmrMongo.Dispose();
            eventLog.WriteEntry("O serviço foi parado.", EventLogEntryType.Information);
        }

        private void tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
           
            try
            {
                var agora = DateTime.Now;
                // Example: a tick at 02:00 finds an older date in ultimaVolta and runs. Ticks from
                // 02:01 to 02:59 see the same date and skip.
                if (agora.Hour == 2 && ultimaVolta.Date != agora.Date)
                {
                     // Records the day of the last run so it happens once per day.
                     ultimaVolta = agora;
                     
                    ADM_ParametroDTO parametroDTO = _negocios.ParametroDTO;
                    // The setting RENNERIO_MONGO (a connection string) comes first.
                    var conexao = Environment.GetEnvironmentVariable("RENNERIO_MONGO");
                    // Without the variable, fixed settings are used, and the password is also read
                    // from the environment.
                    var settings = conexao != null ? MongoClientSettings.FromConnectionString(conexao) : new MongoClientSettings
                    {
                        Scheme = MongoDB.Driver.Core.Configuration.ConnectionStringScheme.MongoDB,
                        Server = new MongoServerAddress("192.168.75.68", 27017),
                        Credential = MongoCredential.CreateCredential("admin", "rennerio", Environment.GetEnvironmentVariable("RENNERIO_MONGO_TRANSFER_PASSWORD") ?? "<MONGO_PASSWORD>")
                    };
                    // A new client and database handle are created on each daily run and kept in
                    // fields for criaCollection and the trata methods.
                    client = new MongoClient(settings);
                    database = client.GetDatabase("RENNERIO");
                    // The method is async void, so its exceptions are not caught by the catch here;
                    // it logs them itself.
                    TransferObjectsForMongo(parametroDTO);
                }
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro ao carregar o mongo: " + ex.Message, EventLogEntryType.Error);
                throw ex;
            }

        }

        /// <summary>
        /// Passages go first, then closed events, then logs. Each step logs its own failure and
        /// returns, so a failure in passages leaves closed events and logs untouched until a later
        /// run.
        /// </summary>
        private async void TransferObjectsForMongo(ADM_ParametroDTO parametroDTO)
        {
            try
            {
                criaCollection("PRO_Passagem", "CodigoCliente", "DataHoraGerou");
                eventLog.WriteEntry("Transferindo passagens.", EventLogEntryType.Information);
                trataPassagens();
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro passagens: " + ex.Message, EventLogEntryType.Error);
                return;
            }

            try
            {
                criaCollection("PRT_EventoFechado", "CodigoCliente", "DataHoraGerouEvento");
                eventLog.WriteEntry("Transferindo eventos fechados.", EventLogEntryType.Information);
                trataEventosFechados();

            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro eventos fechados: " + ex.Message, EventLogEntryType.Error);
                return;
            }


            try
            {
                criaCollection("ADM_LOG", "DataHora");
                eventLog.WriteEntry("Transferindo log's.", EventLogEntryType.Information);
                trataLogs();

            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro logs: " + ex.Message, EventLogEntryType.Error);
                return;
            }
        }

        /// <summary>
        /// Points the shared collection field at the named collection; index creation only runs
        /// when the collection does not exist yet.
        /// </summary>
        private void criaCollection(string name, params string[] indexs)
        {
            // For a collection that already exists, only this lookup runs, and its existing
            // indexes are left as they are.
            collection = database.GetCollection<BsonDocument>(name);
            if(!database.ListCollections(new ListCollectionsOptions { Filter = new BsonDocument("name", name) }).Any())
            {
                database.CreateCollection(name);
                collection = database.GetCollection<BsonDocument>(name);
                if (indexs != null)
                {
                    var indexKeysDefinitionBuilder = Builders<BsonDocument>.IndexKeys;
                    IndexKeysDefinition<BsonDocument> indexKeysDefinition = null;
                    // The names are combined in the given order into one ascending compound index.
                    // For example, ("CodigoCliente", "DataHoraGerou") gives CodigoCliente
                    // ascending, then DataHoraGerou ascending.
                    foreach (var item in indexs)
                    {
                        if (indexKeysDefinition == null)
                            indexKeysDefinition = Builders<BsonDocument>.IndexKeys.Ascending(item);
                        else
                            indexKeysDefinition = indexKeysDefinitionBuilder.Combine(indexKeysDefinition, indexKeysDefinitionBuilder.Ascending(item));
                    }
                    var indexModel = new CreateIndexModel<BsonDocument>(indexKeysDefinition);
                    collection.Indexes.CreateOne(indexModel);
                }
            }
        }
       
        private void trataEventosFechados()
        {
            // Closed events keep 90 days in the source. Example: if the oldest event is 100 days
            // old, the loop advances one day at a time for about ten days, until dataHora reaches
            // the cutoff.
            DateTime dataHora = _negocios.dataHoraDoEventoMaisAntigo();
            while (dataHora < DateTime.Now.AddDays(-90))
            {
                List<PRT_EventoFechadoDTO> lista = _negocios.retornaListaEventoFechadPorDia(dataHora);
                eventLog.WriteEntry("Transferindo eventos fechados: " + dataHora.ToString("G"), EventLogEntryType.Information);
                foreach (var eventoFechado in lista)
                {                    
                    // Each DTO is serialized to JSON, parsed into a BsonDocument, and inserted one
                    // at a time.
                    var newdocument = BsonSerializer.Deserialize<BsonDocument>(eventoFechado.ToJson());
                    collection.InsertOne(newdocument);
                }
                // The delete runs only after every insert for that day returned. A failed insert
                // throws past it, so that day's rows stay in the source.
                _negocios.excluirEventosFechadosPorLista(dataHora);
                dataHora = dataHora.AddDays(1);
            }
            
        }
        private void trataLogs()
        {
            // Logs keep 15 days in the source; the steps match trataEventosFechados.
            DateTime dataHora = _negocios.dataHoraDaLogMaisAntigo();
            while (dataHora < DateTime.Now.AddDays(-15))
            {
                List<ADM_LOGDTO> lista = _negocios.retornaListaLogsPorDia(dataHora);
                eventLog.WriteEntry("Transferindo log's: " + dataHora.ToString("G"), EventLogEntryType.Information);
                foreach (var dTO in lista)
                {
                    var newdocument = BsonSerializer.Deserialize<BsonDocument>(dTO.ToJson());
                    collection.InsertOne(newdocument);
                }
                _negocios.excluirLogsPorLista(dataHora);
                dataHora = dataHora.AddDays(1);
            }
            

        }

        private void trataPassagens()
        {
            // Passages also keep 15 days. A day with no rows still calls the delete and then moves
            // to the next day.
            DateTime dataHora = _negocios.dataHoraDaPassgemMaisAntigo();
            while (dataHora < DateTime.Now.AddDays(-15))
            {
                List<PRO_PassagemDTO> lista = _negocios.retornaListaPassagensPorDia(dataHora);
                eventLog.WriteEntry("Transferindo passagens: " + dataHora.ToString("G"), EventLogEntryType.Information);
                foreach (var passagem in lista)
                {
                    var newdocument = BsonSerializer.Deserialize<BsonDocument>(passagem.ToJson());
                    collection.InsertOne(newdocument);
                }
                _negocios.excluirPassagensPorLista(dataHora);
                dataHora = dataHora.AddDays(1);
            }
            

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the service name, which identifies this service to the service control
        /// manager.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "MongoTransfer";
        }
    }
}
