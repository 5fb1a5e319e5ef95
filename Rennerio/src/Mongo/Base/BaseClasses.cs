/*
 * Abstract base giving each derived Mongo entity an ObjectId Id.
 */
using MongoDB.Bson;

namespace Rennerio.Mongo.Base
{
    public abstract class BaseClasses
    {
        public ObjectId Id{ get; set; }
    }
}
