/*
 * Maps device records to the PRO_Int_Dispositivos table for NHibernate, with the key stored in
 * column CodigoDispositivo and generated by the database.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using System;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_Int_DispositivosMap : ClassMapping<PRO_Int_DispositivosDTO>
    {
        public PRO_Int_DispositivosMap()
        {
            // The Native generator lets the dialect choose identity or sequence generation, so
            // Codigo has no value until the insert runs.
            Id(x => x.Codigo, p => { p.Column("CodigoDispositivo"); p.Type(NHibernateUtil.Int32); p.Generator(NHibernate.Mapping.ByCode.Generators.Native); });
            // Default("0") only shapes the generated schema; NHibernate still writes the property
            // value on each insert.
            Property(x => x.CodigoCliente, p => { p.Column("CodigoCliente"); p.Column(c => c.Default("0")); p.NotNullable(true); p.Type(NHibernateUtil.Int32); });
            Property(x => x.Descricao, p => { p.Type(NHibernateUtil.String); p.Length(250); });
            Property(x => x.Endereco, p => { p.Column("Endereco"); p.Column(c => c.Default("0")); p.NotNullable(true); p.Type(NHibernateUtil.Int32); });
            Property(x => x.CodigoRemoteMIP, p => { p.Column("CodigoRemoteMIP"); p.Column(c => c.Default("0")); p.NotNullable(true); p.Type(NHibernateUtil.Int32); });
            Property(x => x.Modelo, p => { p.Type(NHibernateUtil.String); p.Length(50); });
            // The BooleanStringType call sets the stored type, giving a one-character column that
            // defaults to 'N'.
            Property(x => x.ColetaBiometria, p => { p.Column("ColetaBiometria"); p.Type(NHibernateUtil.String); p.Type<BooleanStringType>(); p.Column(c => c.Default("'N'")); p.NotNullable(true); p.Length(1); });

            Table("PRO_Int_Dispositivos");

            Lazy(false);
        }
    }
}
