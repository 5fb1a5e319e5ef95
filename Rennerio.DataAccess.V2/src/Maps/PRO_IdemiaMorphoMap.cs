/*
 * Maps the Idemia Morpho DTO to table PRO_IdemiaMorpho, with columns named after their properties
 * except where given. The integration and web ports are separate five-character text fields.
 * Access is mapped as a ten-character string.
 */
using Rennerio.Classes;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_IdemiaMorphoMap : ClassMapping<PRO_IdemiaMorphoDTO>
	{

		public PRO_IdemiaMorphoMap()
		{
			Id(x => x.Codigo, p => { p.Type(NHibernateUtil.Int32); p.Generator(NHibernate.Mapping.ByCode.Generators.Native); });

			Property(x => x.CodigoCliente, p => { p.Column("CodigoCliente"); p.Column(c => { c.Default("0"); }); p.NotNullable(true); p.Type(NHibernateUtil.Int32); });
			Property(x => x.Descricao, p => { p.Type(NHibernateUtil.String); p.Length(200); });
			Property(x => x.Host, p => { p.Type(NHibernateUtil.String); p.Length(200); });
			Property(x => x.PortaIntegracao, p => { p.Type(NHibernateUtil.String); p.Length(5); });
			Property(x => x.PortaWeb, p => { p.Type(NHibernateUtil.String); p.Length(5); });
			Property(x => x.SenhaAcesso, p => { p.Type(NHibernateUtil.String); p.Length(10); });
			// Stored as 'Y' or 'N' through YesNo, with 'N' as the schema default.
			Property(x => x.PontoDeColeta, p => { p.Column("PontoDeColeta"); p.Column(c => { c.Default("'N'"); }); p.NotNullable(true); p.Type(NHibernateUtil.YesNo); });

            Table("PRO_IdemiaMorpho");
			// With lazy loading off, NHibernate makes no proxy for this class.
			Lazy(false);
		}

	}
}
