/*
 * Maps the visit DTO onto the PRT_Visita table for NHibernate, keyed by an Int32 CodigoVisita
 * column filled by the database's native generator. Most columns are typed explicitly and marked
 * not-null, with SQL defaults of 0, 'N' or getdate(). Those defaults only shape the generated
 * schema, because NHibernate still writes each property's own value on insert. The class is loaded
 * eagerly rather than through a proxy.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Mapping.ByCode.Conformist;
using System;
using System.Web;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRT_VisitaMap : ClassMapping<PRT_VisitaDTO>
    {
        public PRT_VisitaMap()
        {
            Id(key => key.Codigo, key =>
            {
                // The entity property Codigo is stored in a column named CodigoVisita, not Codigo.
                key.Column("CodigoVisita");

                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);

                key.Type(NHibernateUtil.Int32);
            });

            Property(p => p.CodigoVisitante, p =>
            {
                p.Type(NHibernateUtil.Int32);

                p.Column("CodigoVisitante");

                // This second Column call configures the same CodigoVisitante column and only adds
                // a schema default.
                p.Column(c =>
                {
                    c.Default("0");
                });

                p.NotNullable(true);
            });
                        
            Property(p => p.CodigoCliente, p =>
            {
                p.Type(NHibernateUtil.Int32);
                                
                p.Column(c =>
                {
                    c.Default("0");
                });

                p.NotNullable(true);
            });
            
            Property(p => p.NumeroApartamento, p =>
            {
                p.Type(NHibernateUtil.String);

                // The schema caps the apartment number at 5 characters.
                p.Length(5);
            });

            Property(p => p.DataHoraVisita, p => 
            {
                p.Type(NHibernateUtil.DateTime);

                p.Column(c =>
                {
                    // getdate() is a SQL Server function, so this default only fits a SQL Server
                    // schema and only fills rows inserted outside NHibernate.
                    c.Default("getdate()");
                });

                p.NotNullable(true);
            });

            Property(p => p.Observacao, p =>
            {
                p.Type(NHibernateUtil.String);

                p.Length(6550);
            });

            Property(p => p.TipoDeVisita, p =>
            {
                p.Type(NHibernateUtil.String);

                p.Length(50);
            });

            Property(p => p.VisitaRealizada, p =>
                {
                    p.Type<BooleanStringType>();
                    p.Type(NHibernateUtil.String);
                    p.Column("VisitaRealizada");
                    p.Column(c =>
                    {
                        // The quotes make the default a SQL string literal, matching the
                        // one-character column set by Length(1).
                        c.Default("'N'");
                    });
                    p.NotNullable(true);
                    p.Length(1);
                });

            Property(p => p.DataHoraExpiracao, p =>
                {
                    p.Type(NHibernateUtil.DateTime);

                    p.Column(c =>
                    {
                        c.Default("getdate()");
                    });

                    p.NotNullable(true);
                });

            Property(p => p.DataHoraBaixa, p =>
            {
                p.Type(NHibernateUtil.DateTime);

                p.Column(c =>
                {
                    c.Default("getdate()");
                });

                p.NotNullable(true);
            });
            // Like CodigoCliente, this is a required Int32 column with a schema default of 0.
            Property(p => p.CodigoPrevisaoSCond, p =>
            {
                p.Type(NHibernateUtil.Int32);

                p.Column(c =>
                {
                    c.Default("0");
                });

                p.NotNullable(true);
            });
            //TABELA
            Table("PRT_Visita");

            Lazy(false);
        }
    }
}
