/*
 * Maps the dashboard settings entity to the ADM_ConfiguracoesDashboard table for NHibernate. It
 * uses an integer key and three length-limited string columns, and leaves lazy proxies off, so
 * loads return the real object.
 */
using Rennerio.Classes;
using NHibernate;
using NHibernate.Mapping.ByCode.Conformist;
using System;

namespace Rennerio.DataAccess.V2.Maps
{
    public class ADM_ConfiguracoesDashboardMap : ClassMapping<ADM_ConfiguracoesDashboardDTO>
    {
        public ADM_ConfiguracoesDashboardMap()
        {
            base.Id<int>(key => key.Codigo, key =>
            {
                key.Column("Codigo");
                // Native lets the database dialect generate the key on insert, so Codigo is only
                // set after the row is saved.
                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
                key.Type(NHibernateUtil.Int32);
            });

            base.Property<string>(p => p.NomeUsuario, p =>
            {
                p.Length(50);
            });

            base.Property<string>(p => p.Parametro, p =>
            {
                p.Length(500);
            });

            base.Property<string>(p => p.Valor, p =>
            {
                p.Length(500);
            });

            base.Table("ADM_ConfiguracoesDashboard");
            base.Lazy(false);
        }
    }
}
