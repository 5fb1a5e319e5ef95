// STAND-IN: a small replacement for the MongoDB server, which is not packaged here.
// It listens on 127.0.0.1 (port 27017, or the first argument) and speaks the MongoDB wire protocol
// (OP_MSG, and the legacy OP_QUERY/OP_REPLY that the driver uses for its first hello) for the
// commands that MongoDB.Driver 2.30 sends for the calls of 001 MongoTransfer and 012 Rennerio.Mongo:
// hello/isMaster, buildInfo, ping, listCollections, create, insert, find, aggregate ($match, $sort,
// $skip, $limit), update, delete, createIndexes, killCursors, endSessions. Data is kept in
// memory; no authentication; indexes are kept as specs only (no lookup uses them); every result is
// returned in the first batch (cursor id 0).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;

namespace Rennerio.Stubs.MongoServer
{
    public static class Program
    {
        const int OP_REPLY = 1, OP_QUERY = 2004, OP_MSG = 2013;

        static readonly object trava = new object();
        // "db.collection" -> documents
        static readonly Dictionary<string, List<BsonDocument>> colecoes = new Dictionary<string, List<BsonDocument>>();
        static readonly Dictionary<string, List<BsonDocument>> indices = new Dictionary<string, List<BsonDocument>>();
        static int proximoId, proximaConexao;

        public static void Main(string[] args)
        {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 27017;
            var listener = new TcpListener(IPAddress.Loopback, porta);
            listener.Start();
            Console.WriteLine("MongoServer stand-in listening on 127.0.0.1:" + porta);
            while (true)
            {
                var cliente = listener.AcceptTcpClient();
                new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
            }
        }

        static void Atender(TcpClient cliente)
        {
            int conexao = Interlocked.Increment(ref proximaConexao);
            try
            {
                using (cliente)
                using (var stream = cliente.GetStream())
                {
                    while (true)
                    {
                        var cabecalho = Ler(stream, 16);
                        if (cabecalho == null) return;
                        int tamanho = BitConverter.ToInt32(cabecalho, 0);
                        int requestId = BitConverter.ToInt32(cabecalho, 4);
                        int opCode = BitConverter.ToInt32(cabecalho, 12);
                        var corpo = Ler(stream, tamanho - 16);
                        if (corpo == null) return;
                        if (opCode == OP_QUERY)
                        {
                            var resposta = Executar(LerQuery(corpo), conexao);
                            Responder(stream, requestId, OP_REPLY, w =>
                            {
                                w.Write(0); w.Write(0L); w.Write(0); w.Write(1);
                                w.Write(resposta.ToBson());
                            });
                        }
                        else if (opCode == OP_MSG)
                        {
                            var resposta = Executar(LerMsg(corpo), conexao);
                            Responder(stream, requestId, OP_MSG, w =>
                            {
                                w.Write(0); w.Write((byte)0);
                                w.Write(resposta.ToBson());
                            });
                        }
                        else
                            return;
                    }
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
        }

        static byte[] Ler(Stream stream, int n)
        {
            var buffer = new byte[n];
            int lidos = 0;
            while (lidos < n)
            {
                int r = stream.Read(buffer, lidos, n - lidos);
                if (r <= 0) return null;
                lidos += r;
            }
            return buffer;
        }

        static void Responder(Stream stream, int responseTo, int opCode, Action<BinaryWriter> corpo)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(0); w.Write(Interlocked.Increment(ref proximoId)); w.Write(responseTo); w.Write(opCode);
            corpo(w);
            w.Flush();
            var bytes = ms.ToArray();
            BitConverter.GetBytes(bytes.Length).CopyTo(bytes, 0);
            stream.Write(bytes, 0, bytes.Length);
        }

        static string LerCString(byte[] b, ref int pos)
        {
            int ini = pos;
            while (b[pos] != 0) pos++;
            return Encoding.UTF8.GetString(b, ini, pos++ - ini);
        }

        static BsonDocument LerDocumento(byte[] b, ref int pos)
        {
            int tamanho = BitConverter.ToInt32(b, pos);
            var doc = BsonSerializer.Deserialize<BsonDocument>(new MemoryStream(b, pos, tamanho));
            pos += tamanho;
            return doc;
        }

        // OP_QUERY: flags, "db.$cmd", skip, return, query document.
        static BsonDocument LerQuery(byte[] b)
        {
            int pos = 4;
            var nome = LerCString(b, ref pos);
            pos += 8;
            var comando = LerDocumento(b, ref pos);
            if (comando.Contains("$query")) comando = comando["$query"].AsBsonDocument;
            if (!comando.Contains("$db")) comando["$db"] = nome.Split('.')[0];
            return comando;
        }

        // OP_MSG: flags, then sections; kind 0 is the command, kind 1 a document sequence that is
        // added to the command under its identifier.
        static BsonDocument LerMsg(byte[] b)
        {
            int flags = BitConverter.ToInt32(b, 0);
            // The checksum announced by flag bit 0 is skipped without being checked. The real
            // server verifies this CRC-32C and rejects a message whose checksum does not match.
            int fim = b.Length - ((flags & 1) != 0 ? 4 : 0);
            int pos = 4;
            BsonDocument comando = null;
            var sequencias = new List<KeyValuePair<string, BsonArray>>();
            while (pos < fim)
            {
                byte tipo = b[pos++];
                if (tipo == 0)
                    comando = LerDocumento(b, ref pos);
                else
                {
                    int ini = pos;
                    int tamanho = BitConverter.ToInt32(b, pos);
                    pos += 4;
                    var id = LerCString(b, ref pos);
                    var docs = new BsonArray();
                    while (pos < ini + tamanho) docs.Add(LerDocumento(b, ref pos));
                    sequencias.Add(new KeyValuePair<string, BsonArray>(id, docs));
                }
            }
            foreach (var s in sequencias) comando[s.Key] = s.Value;
            return comando;
        }

        static BsonDocument Executar(BsonDocument comando, int conexao)
        {
            try
            {
                lock (trava) return ExecutarComando(comando, conexao);
            }
            catch (Exception ex)
            {
                // Every thrown error comes back as BadValue (code 2) with the exception text,
                // including an unsupported pipeline stage or update operator. The real server
                // answers each failure with its own code.
                return new BsonDocument { { "ok", 0.0 }, { "errmsg", ex.Message }, { "code", 2 }, { "codeName", "BadValue" } };
            }
        }

        static BsonDocument ExecutarComando(BsonDocument comando, int conexao)
        {
            var nome = comando.GetElement(0).Name;
            string db = comando.GetValue("$db", "admin").AsString;
            string ns = db + "." + (comando[0].IsString ? comando[0].AsString : "");
            var ok = new BsonDocument("ok", 1.0);
            switch (nome.ToLowerInvariant())
            {
                case "hello":
                case "ismaster":
                    return new BsonDocument {
                        { "helloOk", true }, { nome == "hello" ? "isWritablePrimary" : "ismaster", true },
                        { "maxBsonObjectSize", 16 * 1024 * 1024 }, { "maxMessageSizeBytes", 48000000 },
                        { "maxWriteBatchSize", 100000 }, { "localTime", DateTime.UtcNow },
                        { "connectionId", conexao }, { "minWireVersion", 0 }, { "maxWireVersion", 17 },
                        { "readOnly", false }, { "ok", 1.0 } };
                case "buildinfo":
                    return new BsonDocument { { "version", "6.0.0" }, { "versionArray", new BsonArray { 6, 0, 0, 0 } },
                        { "maxBsonObjectSize", 16 * 1024 * 1024 }, { "ok", 1.0 } };
                case "ping":
                case "endsessions":
                    return ok;
                case "killcursors":
                    return new BsonDocument { { "cursorsKilled", new BsonArray() }, { "ok", 1.0 } };
                case "listcollections":
                    {
                        var filtro = comando.GetValue("filter", new BsonDocument()).AsBsonDocument;
                        var lista = colecoes.Keys.Where(k => k.StartsWith(db + "."))
                            .Select(k => new BsonDocument { { "name", k.Substring(db.Length + 1) }, { "type", "collection" } })
                            .Where(d => Confere(d, filtro));
                        return Cursor(db + ".$cmd.listCollections", lista);
                    }
                case "create":
                    if (colecoes.ContainsKey(ns))
                        return new BsonDocument { { "ok", 0.0 }, { "errmsg", "Collection already exists. NS: " + ns }, { "code", 48 }, { "codeName", "NamespaceExists" } };
                    colecoes[ns] = new List<BsonDocument>();
                    return ok;
                case "createindexes":
                    {
                        Colecao(ns);
                        if (!indices.TryGetValue(ns, out var lista))
                            indices[ns] = lista = new List<BsonDocument> { new BsonDocument { { "v", 2 }, { "key", new BsonDocument("_id", 1) }, { "name", "_id_" } } };
                        int antes = lista.Count;
                        foreach (BsonDocument i in comando["indexes"].AsBsonArray)
                            if (!lista.Any(x => x["name"] == i["name"])) lista.Add(i);
                        return new BsonDocument { { "numIndexesBefore", antes }, { "numIndexesAfter", lista.Count }, { "ok", 1.0 } };
                    }
                case "insert":
                    {
                        var docs = comando["documents"].AsBsonArray.Select(d => d.AsBsonDocument).ToList();
                        // Uniqueness of _id is not kept, so inserting an _id already stored adds a
                        // second copy. The real server refuses that document with a duplicate key
                        // error (11000).
                        foreach (var d in docs)
                            if (!d.Contains("_id")) d.InsertAt(0, new BsonElement("_id", ObjectId.GenerateNewId()));
                        Colecao(ns).AddRange(docs);
                        return new BsonDocument { { "n", docs.Count }, { "ok", 1.0 } };
                    }
                case "find":
                    {
                        // Only filter, sort, skip and limit are read, and a projection is ignored,
                        // so whole documents come back. The real server returns only the projected
                        // fields.
                        IEnumerable<BsonDocument> r = Colecao(ns).Where(d => Confere(d, comando.GetValue("filter", new BsonDocument()).AsBsonDocument));
                        if (comando.Contains("sort")) r = Ordenar(r, comando["sort"].AsBsonDocument);
                        if (comando.Contains("skip")) r = r.Skip(comando["skip"].ToInt32());
                        if (comando.Contains("limit") && comando["limit"].ToInt32() != 0) r = r.Take(Math.Abs(comando["limit"].ToInt32()));
                        return Cursor(ns, r);
                    }
                case "aggregate":
                    {
                        IEnumerable<BsonDocument> r = Colecao(ns);
                        foreach (BsonDocument etapa in comando["pipeline"].AsBsonArray)
                        {
                            var e = etapa.GetElement(0);
                            switch (e.Name)
                            {
                                case "$match": { var f = e.Value.AsBsonDocument; r = r.Where(d => Confere(d, f)).ToList(); break; }
                                case "$sort": r = Ordenar(r, e.Value.AsBsonDocument).ToList(); break;
                                case "$skip": r = r.Skip(e.Value.ToInt32()).ToList(); break;
                                case "$limit": r = r.Take(e.Value.ToInt32()).ToList(); break;
                                default: throw new NotSupportedException("Etapa não suportada pelo stand-in: " + e.Name);
                            }
                        }
                        return Cursor(ns, r);
                    }
                case "delete":
                    {
                        int n = 0;
                        var lista = Colecao(ns);
                        foreach (BsonDocument del in comando["deletes"].AsBsonArray)
                        {
                            var alvo = lista.Where(d => Confere(d, del["q"].AsBsonDocument)).ToList();
                            if (del.GetValue("limit", 0).ToInt32() == 1) alvo = alvo.Take(1).ToList();
                            foreach (var d in alvo) lista.Remove(d);
                            n += alvo.Count;
                        }
                        return new BsonDocument { { "n", n }, { "ok", 1.0 } };
                    }
                case "update":
                    {
                        int n = 0;
                        var lista = Colecao(ns);
                        var upserted = new BsonArray();
                        foreach (BsonDocument up in comando["updates"].AsBsonArray)
                        {
                            var alvo = lista.Where(d => Confere(d, up["q"].AsBsonDocument)).ToList();
                            if (!up.GetValue("multi", false).ToBoolean()) alvo = alvo.Take(1).ToList();
                            var u = up["u"].AsBsonDocument;
                            foreach (var d in alvo) Atualizar(d, u);
                            n += alvo.Count;
                            if (alvo.Count == 0 && up.GetValue("upsert", false).ToBoolean())
                            {
                                // The new document is built from u alone. When u holds operators,
                                // the real server also copies the equality fields of the query q
                                // into the upserted document.
                                var novo = new BsonDocument("_id", ObjectId.GenerateNewId());
                                Atualizar(novo, u);
                                lista.Add(novo);
                                upserted.Add(new BsonDocument { { "index", upserted.Count }, { "_id", novo["_id"] } });
                                n++;
                            }
                        }
                        // Every matched document counts as modified here, even if the update left
                        // it unchanged. The real server counts in nModified only documents whose
                        // content changed.
                        var resposta = new BsonDocument { { "n", n }, { "nModified", n - upserted.Count }, { "ok", 1.0 } };
                        if (upserted.Count > 0) resposta["upserted"] = upserted;
                        return resposta;
                    }
                default:
                    return new BsonDocument { { "ok", 0.0 }, { "errmsg", "no such command: '" + nome + "'" }, { "code", 59 }, { "codeName", "CommandNotFound" } };
            }
        }

        /// <summary>
        /// Reading an unknown collection creates it empty here, so a find, aggregate, update or
        /// delete on a new name makes it show in listCollections. The real server creates a
        /// collection only when data or an index is written.
        /// </summary>
        static List<BsonDocument> Colecao(string ns)
        {
            if (!colecoes.TryGetValue(ns, out var lista)) colecoes[ns] = lista = new List<BsonDocument>();
            return lista;
        }

        static BsonDocument Cursor(string ns, IEnumerable<BsonDocument> docs) =>
            new BsonDocument { { "cursor", new BsonDocument { { "firstBatch", new BsonArray(docs.Select(d => d.DeepClone())) }, { "id", 0L }, { "ns", ns } } }, { "ok", 1.0 } };

        static void Atualizar(BsonDocument doc, BsonDocument u)
        {
            if (u.ElementCount > 0 && u.GetElement(0).Name.StartsWith("$"))
            {
                foreach (var op in u)
                {
                    // A dotted name such as a.b is set or removed as one top-level field here,
                    // where the real server reaches into the nested document. $inc, $push and
                    // other operators throw.
                    if (op.Name == "$set") foreach (var e in op.Value.AsBsonDocument) doc[e.Name] = e.Value;
                    else if (op.Name == "$unset") foreach (var e in op.Value.AsBsonDocument) doc.Remove(e.Name);
                    else throw new NotSupportedException("Operador não suportado pelo stand-in: " + op.Name);
                }
                return;
            }
            var id = doc.GetValue("_id", BsonNull.Value);
            doc.Clear();
            doc["_id"] = u.GetValue("_id", id);
            foreach (var e in u) if (e.Name != "_id") doc[e.Name] = e.Value;
        }

        static IEnumerable<BsonDocument> Ordenar(IEnumerable<BsonDocument> docs, BsonDocument sort)
        {
            var lista = docs.ToList();
            lista.Sort((a, b) =>
            {
                foreach (var k in sort)
                {
                    int c = Comparar(Campo(a, k.Name) ?? BsonNull.Value, Campo(b, k.Name) ?? BsonNull.Value);
                    if (c != 0) return k.Value.ToInt32() < 0 ? -c : c;
                }
                return 0;
            });
            return lista;
        }

        /// <summary>
        /// A path does not descend into arrays here, so a.b finds nothing when a is an array of
        /// documents. The real server matches such a path against each element.
        /// </summary>
        static BsonValue Campo(BsonDocument doc, string caminho)
        {
            BsonValue v = doc;
            foreach (var parte in caminho.Split('.'))
            {
                if (!v.IsBsonDocument || !v.AsBsonDocument.TryGetValue(parte, out v)) return null;
            }
            return v;
        }

        static int Comparar(BsonValue a, BsonValue b)
        {
            if (a.IsNumeric && b.IsNumeric) return a.ToDouble().CompareTo(b.ToDouble());
            if (a.IsString && b.IsString) return string.CompareOrdinal(a.AsString, b.AsString);
            return a.CompareTo(b);
        }

        static bool Comparavel(BsonValue a, BsonValue b) =>
            (a.IsNumeric && b.IsNumeric) || a.BsonType == b.BsonType;

        static bool Igual(BsonValue v, BsonValue alvo)
        {
            if (v == null) return alvo.IsBsonNull;
            if (v.IsBsonArray && !alvo.IsBsonArray) return v.AsBsonArray.Any(x => Igual(x, alvo));
            if (alvo.IsBsonRegularExpression && v.IsString) return Regex(alvo.AsBsonRegularExpression).IsMatch(v.AsString);
            return Comparavel(v, alvo) && Comparar(v, alvo) == 0;
        }

        static Regex Regex(BsonRegularExpression r)
        {
            var op = RegexOptions.None;
            if (r.Options.Contains("i")) op |= RegexOptions.IgnoreCase;
            if (r.Options.Contains("m")) op |= RegexOptions.Multiline;
            if (r.Options.Contains("s")) op |= RegexOptions.Singleline;
            if (r.Options.Contains("x")) op |= RegexOptions.IgnorePatternWhitespace;
            return new Regex(r.Pattern, op);
        }

        static bool Confere(BsonDocument doc, BsonDocument filtro)
        {
            foreach (var e in filtro)
            {
                switch (e.Name)
                {
                    case "$and": if (!e.Value.AsBsonArray.All(f => Confere(doc, f.AsBsonDocument))) return false; break;
                    case "$or": if (!e.Value.AsBsonArray.Any(f => Confere(doc, f.AsBsonDocument))) return false; break;
                    case "$nor": if (e.Value.AsBsonArray.Any(f => Confere(doc, f.AsBsonDocument))) return false; break;
                    default: if (!ConfereCampo(Campo(doc, e.Name), e.Value)) return false; break;
                }
            }
            return true;
        }

        static bool ConfereCampo(BsonValue v, BsonValue condicao)
        {
            if (!(condicao.IsBsonDocument && condicao.AsBsonDocument.ElementCount > 0 && condicao.AsBsonDocument.GetElement(0).Name.StartsWith("$")))
                return Igual(v, condicao);
            var ops = condicao.AsBsonDocument;
            foreach (var op in ops)
            {
                bool r;
                switch (op.Name)
                {
                    case "$eq": r = Igual(v, op.Value); break;
                    case "$ne": r = !Igual(v, op.Value); break;
                    case "$gt": r = v != null && Comparavel(v, op.Value) && Comparar(v, op.Value) > 0; break;
                    case "$gte": r = v != null && Comparavel(v, op.Value) && Comparar(v, op.Value) >= 0; break;
                    case "$lt": r = v != null && Comparavel(v, op.Value) && Comparar(v, op.Value) < 0; break;
                    case "$lte": r = v != null && Comparavel(v, op.Value) && Comparar(v, op.Value) <= 0; break;
                    case "$in": r = op.Value.AsBsonArray.Any(x => Igual(v, x)); break;
                    case "$nin": r = !op.Value.AsBsonArray.Any(x => Igual(v, x)); break;
                    case "$exists": r = (v != null) == op.Value.ToBoolean(); break;
                    case "$regex":
                        var opcoes = ops.GetValue("$options", "").AsString;
                        var re = op.Value.IsBsonRegularExpression ? op.Value.AsBsonRegularExpression : new BsonRegularExpression(op.Value.AsString, opcoes);
                        r = v != null && v.IsString && Regex(re).IsMatch(v.AsString); break;
                    case "$options": r = true; break;
                    case "$not": r = !ConfereCampo(v, op.Value); break;
                    default: throw new NotSupportedException("Operador não suportado pelo stand-in: " + op.Name);
                }
                if (!r) return false;
            }
            return true;
        }
    }
}
