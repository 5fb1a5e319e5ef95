/*
 * Maps the facial device DTO to table PRO_Hikvision_Facial. Where no column is named, the property
 * name is used as the column name, as with the Codigo key and with Host. The two flags are stored
 * as single characters, and UltimoRecebimento gets a database-side default.
 */
using Rennerio.Classes;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_Hikvision_FacialMap : ClassMapping<PRO_Hikvision_FacialDTO>
	{

		public PRO_Hikvision_FacialMap()
		{
			Id(x => x.Codigo, p => { p.Type(NHibernateUtil.Int32); p.Generator(NHibernate.Mapping.ByCode.Generators.Native); });

			Property(x => x.CodigoCliente, p => { p.Column("CodigoCliente"); p.Column(c => { c.Default("0"); }); p.NotNullable(true); p.Type(NHibernateUtil.Int32); });
			Property(x => x.Descricao, p => { p.Type(NHibernateUtil.String); p.Length(250); });
			Property(x => x.Host, p => { p.Type(NHibernateUtil.String); p.Length(150); });
			// The port is held as text, so five characters fit any port up to "65535".
			Property(x => x.Porta, p => { p.Type(NHibernateUtil.String); p.Length(5); });
			Property(x => x.Usuario, p => { p.Type(NHibernateUtil.String); p.Length(255); });
			Property(x => x.Senha, p => { p.Type(NHibernateUtil.String); p.Length(255); });
			// getdate() is an SQL Server expression, so this default applies only when the schema
			// is generated for that database.
			Property(x => x.UltimoRecebimento, p => {p.Column("UltimoRecebimento"); p.Type(NHibernateUtil.DateTime); p.Column(c => { c.Default("getdate()"); }); p.NotNullable(true); });
			// The YesNo type stores true as 'Y' and false as 'N'. The default is quoted so the DDL
			// gets a character literal.
			Property(x => x.RecebeQRVisitante, p => { p.Column("RecebeQRVisitante"); p.Column(c => { c.Default("'N'"); }); p.NotNullable(true); p.Type(NHibernateUtil.YesNo); });
			Property(x => x.HttpListenHabilitado, p => { p.Column("HttpListenHabilitado"); p.Column(c => { c.Default("'N'"); }); p.NotNullable(true); p.Type(NHibernateUtil.YesNo); });

            Table("PRO_Hikvision_Facial");
			Lazy(false);
		}

	}
}
