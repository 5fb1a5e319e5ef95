/*
 * Shared mapping for BaseClasse entities: the database fills DataCadastro through getDate(), and
 * NHibernate never writes it.
 */
using Rennerio.Classes.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.DataAccess.V2.Base
{
    public abstract class BaseMap<T> : ClassMapping<T> where T : BaseClasse
    {
        public BaseMap()
        {
            Property(p => p.DataCadastro, p =>
            {
                p.Column(c => c.Default("getDate()"));
                // Rereads the column after each insert so the entity gets the stored value.
                p.Generated(PropertyGeneration.Insert);
                p.Insert(false);
                p.Update(false);
                p.NotNullable(true);
            });
        }
    }
}
