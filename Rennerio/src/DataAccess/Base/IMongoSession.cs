/*
 * Generic persistence contract: update, delete or fetch a document by string id, save one, list a
 * collection.
 */
using System;
using System.Collections.Generic;

namespace Rennerio.DataAccess.Base
{
    public interface IMongoSession<T>
    {
        T atualizar(String id, T objeto);
        bool excluir(String id);
        T retornaPorId(String id);
        T gravar(T objeto);
        List<T> retornaLista(String collection);
    }
}
