/*
 * Maps ADM_MesaDTO onto the ADM_Mesa table with NHibernate's mapping-by-code API, setting the key,
 * column sizes, SQL types and value types per property. Properties with empty options use
 * NHibernate's default type and a column named after the property.
 */
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using System;
using System.Linq.Expressions;
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;

namespace Rennerio.DataAccess.V2.Maps
{
	public class ADM_MesaMap : ClassMapping<ADM_MesaDTO>
	{	
		public ADM_MesaMap()
		{
			// Generators.Native lets the database dialect choose identity or sequence, so Codigo
			// is assigned on insert and stored in CodigoMesa.
			Id(key => key.Codigo, key => { key.Column("CodigoMesa"); key.Generator(Generators.Native); });
			Property(p => p.NomePC, p => { p.Length(50); });
			Property(p => p.Descricao, p => { p.Length(50); });
			Property(p => p.RamalRennerio, p => { p.Length(500); });
			Property(p => p.SenhaRennerio, p => { p.Column(c => c.SqlType("text")); });
			Property(p => p.RamalMesa, p => { p.Column(c => c.SqlType("text")); });
			Property(p => p.SenhaMesa, p => { p.Length(50); });
			Property(p => p.RamalCTI, p => { p.Length(50); });
			Property(p => p.SenhaCTI, p => { p.Length(50); });
			// These three flags use BooleanStringType rather than NHibernate's default boolean
			// type, so their column format follows that type.
			Property(p => p.UtilizaGrupoMonitoramento, p => { p.Length(50); p.Type<BooleanStringType>(); });
			Property(p => p.CodigoGrupoMonitoramento, p => { });
			Property(p => p.UtilizaGrupoMonitoramentoNoturno, p => { p.Type<BooleanStringType>(); });
			Property(p => p.CodigoGrupoMonitoramentoNoturno, p => { });
			Property(p => p.FiltraClientes, p => { p.Type<BooleanStringType>(); });
			Property(p => p.Param1, p => { });
			Property(p => p.Param2, p => { });
			Property(p => p.Param3, p => { });
			Property(p => p.Param4, p => { });
			Property(p => p.Param5, p => { });
			Property(p => p.UtilizaGrandStream, p => { });
			Property(p => p.Host, p => { });
			Property(p => p.Porta, p => { });
			Property(p => p.Account, p => { });
			Property(p => p.Password, p => { });
			Table("ADM_Mesa");
			Lazy(false);
		}
	}
}
