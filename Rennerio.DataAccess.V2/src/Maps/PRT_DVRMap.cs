/*
 * Maps PRT_DVRDTO onto table PRT_DVR with an explicit column name, type and, for several
 * properties, a NOT NULL constraint with a column default. The mapping only takes effect once it
 * is registered with a ModelMapper. The defaults are written into the schema NHibernate generates.
 * Rows saved through NHibernate still carry the values held by the DTO.
 */
using Rennerio.Classes;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRT_DVRMap : ClassMapping<PRT_DVRDTO>
    {
        public PRT_DVRMap()
        {
            Id(x => x.Codigo, p =>
            {
                // The DTO property Codigo is stored in column CodigoDVR, so HQL and criteria
                // queries use Codigo while raw SQL must use CodigoDVR.
                p.Column("CodigoDVR");
                p.Type(NHibernateUtil.Int32);
                p.Generator(Generators.Native);
            });

            Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                // The second Column call configures the same single column. Its default "0" only
                // appears in generated DDL, because NHibernate's INSERT lists every mapped column
                // and sends the DTO's value.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.Descricao, p =>
            {
                p.Column("Descricao");
                p.Length(250);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.HostIP, p =>
            {
                p.Column("HostIP");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.Porta, p =>
            {
                p.Column("Porta");
                p.Length(5);
                // The port is stored as text of at most 5 characters, which fits the largest TCP
                // port "65535".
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

            Property(x => x.Marca, p =>
            {
                p.Column("Marca");
                // The inner single quotes make this default a SQL string literal in the DDL,
                // unlike the unquoted numeric defaults above.
                p.Column(c => c.Default("'Intelbras'"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.NumeroDVR, p =>
            {
                p.Column("NumeroDVR");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.NumeroCameraUm, p =>
            {
                p.Column("NumeroCameraUm");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.NumeroCameraDois, p =>
            {
                p.Column("NumeroCameraDois");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.NumeroCameraTres, p =>
            {
                p.Column("NumeroCameraTres");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.NumeroCameraQuatro, p =>
            {
                p.Column("NumeroCameraQuatro");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.PortaWeb, p =>
            {
                p.Column("PortaWeb");
                p.Length(10);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.UltimoRecebimento, p =>
            {
                p.Column("UltimoRecebimento");
                p.Type(NHibernateUtil.DateTime);
                // getdate() is evaluated by the server only when a row is inserted without this
                // column. NHibernate inserts include it, so the stored time comes from the DTO.
                p.Column(c => c.Default("getdate()"));
                p.NotNullable(true);
                // Update(true) keeps the column in UPDATE statements, so saving a loaded DTO
                // rewrites the last-received time with whatever the object holds.
                p.Update(true);
            });

            Property(x => x.PortaRTSP, p =>
            {
                p.Column("PortaRTSP");
                p.Length(5);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.CameraRosto, p =>
            {
                p.Column("CameraRosto");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            this.Table("PRT_DVR");
            // Lazy(false) makes NHibernate return fully loaded PRT_DVRDTO instances instead of
            // proxies.
            this.Lazy(false);
        }
    }
}
