/*
 * Maps the receptor DTO to table PRO_Guarita_Receptor using NHibernate's mapping by code, so the
 * class must be added to the model mapper before the session factory is built. The constructor
 * declares a generated key, two required integer columns and seven text columns of up to 250
 * characters.
 */
using Rennerio.Classes;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_GuaritaReceptorMap : ClassMapping<PRO_GuaritaReceptorDTO>
	{

		public PRO_GuaritaReceptorMap()
		{
			// The Native generator lets the database dialect pick the key strategy, such as an
			// identity column, so Codigo is set by the database on insert.
			Id(x => x.Codigo, p => { p.Column("Codigo"); p.Type(NHibernateUtil.Int32); p.Generator(NHibernate.Mapping.ByCode.Generators.Native); });

			// The default of 0 only goes into generated schema DDL. An int property always sends a
			// value, so the column never receives null from here.
			Property(x => x.CodigoCliente, p => { p.Column("CodigoCliente"); p.Column(c => { c.Default("0"); }); p.NotNullable(true); p.Type(NHibernateUtil.Int32); });
			Property(x => x.CodigoModulo, p => { p.Column("CodigoModulo"); p.Column(c => { c.Default("0"); }); p.NotNullable(true); p.Type(NHibernateUtil.Int32); });
			Property(x => x.Descricao, p => { p.Column("Descricao"); p.Length(250); p.Type(NHibernateUtil.String); });
			Property(x => x.Entrada1, p => { p.Column("Entrada1"); p.Length(250); p.Type(NHibernateUtil.String); });
			Property(x => x.Entrada2, p => { p.Column("Entrada2"); p.Length(250); p.Type(NHibernateUtil.String); });
			Property(x => x.Entrada3, p => { p.Column("Entrada3"); p.Length(250); p.Type(NHibernateUtil.String); });
			Property(x => x.Entrada4, p => { p.Column("Entrada4"); p.Length(250); p.Type(NHibernateUtil.String); });
			Property(x => x.Tipo, p => { p.Column("Tipo"); p.Length(250); p.Type(NHibernateUtil.String); });
			Property(x => x.Endereco, p => { p.Column("Endereco"); p.Length(250); p.Type(NHibernateUtil.String); });

            Table("PRO_Guarita_Receptor");
			// Disabling lazy loading means loads return the real DTO, not a proxy.
			Lazy(false);
		}

	}
}
