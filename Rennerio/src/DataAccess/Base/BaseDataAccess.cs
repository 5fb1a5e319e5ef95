/*
 * Gives typed MongoDB repositories a shared base. The constructor connects to the RENNERIO
 * database and makes sure the named collection exists. The CRUD methods then work on that one
 * collection, keyed by ObjectId. Subclasses pass a collection name and add their own queries over
 * _collection. BaseDataAccess separately exposes a connection string read from the environment,
 * with a fixed fallback.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using Rennerio.Mongo.Base;
using MongoDB.Bson;
using MongoDB.Driver;
using MongoDB.Driver.Linq;
using System.Collections.Generic;

namespace Rennerio.DataAccess.Base {
  public class BaseDataAccess {
    public BaseDataAccess() {

    }

    public string ConnectionString {
      get {
        // The setting RENNERIO_MONGO (a connection string) comes first.
        return System.Environment.GetEnvironmentVariable("RENNERIO_MONGO") ?? "mongodb://192.168.75.68:27017/";
      }
    }
  }

  /// <summary>
  /// Each instance builds its own MongoClient and makes a server round trip to list collections, so
  /// constructing a repository is not free.
  /// </summary>
  public abstract class MongoObject<T> : IMongoSession<T> where T : BaseClasses {
    public readonly IMongoCollection<T> _collection;
    private readonly MongoClient client;
    private MongoClientSettings settings;

    public MongoObject(string collectName) {
      var conexao = System.Environment.GetEnvironmentVariable("RENNERIO_MONGO");
      // A RENNERIO_MONGO value replaces all the fixed settings; without it, the password for the
      // fixed credential is read from RENNERIO_MONGO_PASSWORD.
      var clientSettings = conexao != null ? MongoClientSettings.FromConnectionString(conexao) : new MongoClientSettings {
        Scheme = MongoDB.Driver.Core.Configuration.ConnectionStringScheme.MongoDB,
        Server = new MongoServerAddress("192.168.75.68", 27017),
        Credential = MongoCredential.CreateCredential("admin", "rennerio", System.Environment.GetEnvironmentVariable("RENNERIO_MONGO_PASSWORD") ?? "<password>")
      };
      client = new MongoClient(clientSettings);
      var database = client.GetDatabase("RENNERIO");
      // Collection names are listed on each construction so that a missing collection is created
      // explicitly; GetCollection alone does not create it.
      var collections = database.ListCollectionNames().ToList();
      if (!collections.Contains(collectName))
        database.CreateCollection(collectName);

      _collection = database.GetCollection<T>(collectName);
    }


    public T atualizar(string id, T objeto) {
      // ObjectId.Parse throws on a string that is not a 24-digit hex id, so ids need validating
      // before they reach this method.
      var objectId = ObjectId.Parse(id);
      // Setting Id first keeps the replacement's _id equal to the matched one, because MongoDB
      // rejects a replace that changes _id.
      objeto.Id = objectId;
      // The whole document is replaced; the passed object is returned when a document matched the id,
      // otherwise the type's default.
      var resultado = _collection.ReplaceOne(f => f.Id == objectId, objeto);
      return resultado.MatchedCount > 0 ? objeto : default(T);
    }

    public bool excluir(string id) {
      var objectId = ObjectId.Parse(id);
      var resultado = _collection.DeleteOne(f => f.Id == objectId);
      // Returns true only when a document with that id was deleted.
      return resultado.DeletedCount > 0;
    }

    public T retornaPorId(string id) {
      var objectId = ObjectId.Parse(id);
      // Returns the type's default when no document has that id.
      return _collection.Find(f => f.Id == objectId).FirstOrDefault();
    }

    public T gravar(T objeto) {
      _collection.InsertOne(objeto);
      return objeto;
    }

    public List<T> retornaLista(string collection) {
      // Reads every document in the collection into memory, with no filter or paging.
      return _collection.Find(_ => true).ToList();
    }

  }

}
