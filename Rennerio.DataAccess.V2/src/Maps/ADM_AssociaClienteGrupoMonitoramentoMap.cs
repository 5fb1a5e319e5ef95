/*
 * Maps ADM_AssociaClienteGrupoMonitoramentoDTO onto the ADM_AssociaClienteGrupoMonitoramento table
 * with NHibernate mapping-by-code. Each row links one client code to one monitoring-group code
 * under a database-generated integer key.
 */
using Rennerio.Classes;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using System;

namespace Rennerio.DataAccess.V2.Maps
{
   
    public class ADM_AssociaClienteGrupoMonitoramentoMap :  ClassMapping<ADM_AssociaClienteGrupoMonitoramentoDTO>
    {
        public ADM_AssociaClienteGrupoMonitoramentoMap()
        {
            Id(x => x.Codigo,
                key =>
                {
                    key.Column("CodigoAssociaClienteGrupoMonitoramento");
                    key.Length(50);
                    // Generators.Native leaves key creation to the database, so Codigo is only
                    // filled in after the insert runs.
                    key.Generator(Generators.Native);
                    key.Type(NHibernateUtil.Int32);
                });

            Property(p => p.CodigoGrupoMonitoramento, p =>
            {
                p.NotNullable(true);
            });

            Property(p => p.CodigoCliente, p =>
            {
                p.NotNullable(true);
            });
        
            Table("ADM_AssociaClienteGrupoMonitoramento");
            Lazy(false);
        }
    }
}
