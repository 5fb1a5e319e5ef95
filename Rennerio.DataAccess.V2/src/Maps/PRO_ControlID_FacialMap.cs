/*
 * Maps PRO_ControlID_FacialDTO onto the PRO_ControlID_Facial table using NHibernate
 * mapping-by-code, and all of the work happens in the constructor. Each property gets an explicit
 * column name and NHibernate type, and most text columns also get a length. The integer key is
 * generated by the database. Required columns carry SQL defaults, and the three one-character
 * flags default to 'N'.
 */
using System.Linq.Expressions;
using Rennerio.Classes;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_ControlID_FacialMap : ClassMapping<PRO_ControlID_FacialDTO>
    {
        public PRO_ControlID_FacialMap()
        {
            Table("PRO_ControlID_Facial");

            // Generators.Native lets the configured dialect pick the key strategy (identity or
            // sequence), so Codigo is filled in when the row is inserted.
            Id(x => x.Codigo, p =>
            {
                p.Column("Codigo");
                p.Type(NHibernateUtil.Int32);
                p.Generator(Generators.Native);
            });

            Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                // The second Column call configures the same column already named above. The "0"
                // is SQL text that goes into generated schema DDL; on insert NHibernate still
                // sends the property's own value.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.Descricao, p =>
            {
                p.Column("Descricao");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.Host, p =>
            {
                p.Column("Host");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.Porta, p =>
            {
                p.Column("Porta");
                // Porta is mapped as a 50-character string, not an integer, so callers must
                // convert it before using it as a port number.
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.Modelo, p =>
            {
                p.Column("Modelo");
                p.Length(35);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.IDTerminal, p =>
            {
                p.Column("IDTerminal");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.DeviceIDControlID, p =>
            {
                p.Column("DeviceIDControlID");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.Usuario, p =>
            {
                p.Column("Usuario");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.Senha, p =>
            {
                p.Column("Senha");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.UltimoRecebimento, p =>
            {
                p.Column("UltimoRecebimento");
                // getdate() is raw SQL placed in the column default. It only takes effect for rows
                // inserted without this column, because NHibernate writes UltimoRecebimento
                // itself.
                p.Column(c => c.Default("getdate()"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.DateTime);
            });

            Property(x => x.VersaoFirmware, p =>
            {
                p.Column("VersaoFirmware");
                p.Length(100);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.RecebeInformacao, p =>
            {
                p.Column("RecebeInformacao");
                // The inner quotes make 'N' a SQL string literal. With Length(1), the column holds
                // a single character.
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Length(1);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.PoucoUso, p =>
            {
                p.Column("PoucoUso");
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Length(1);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.RecebeQRVisitante, p =>
            {
                p.Column("RecebeQRVisitante");
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Length(1);
                p.Type(NHibernateUtil.String);
            });

            // Turns off class-level lazy loading, so NHibernate loads real instances instead of
            // proxies for this entity.
            Lazy(false);
        }
    }
}
