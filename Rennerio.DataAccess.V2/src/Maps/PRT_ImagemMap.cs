/*
 * Maps PRT_ImagemDTO onto the PRT_Imagem table, with a database-generated Int32 key in
 * CodigoImagem and no lazy proxies.
 */
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using System;
using System.Linq.Expressions;
using Rennerio.Classes;

namespace Rennerio.DataAccess.V2.Maps
{
	public class PRT_ImagemMap : ClassMapping<PRT_ImagemDTO>
	{	
		public PRT_ImagemMap()
		{
			Id(key => key.Codigo, key => { key.Column("CodigoImagem"); key.Generator(Generators.Native); key.Type(NHibernateUtil.Int32); });
			Property(p => p.CodigoCliente, p => { p.NotNullable(true); });
			Property(p => p.Imagem, p => { p.Type(NHibernateUtil.BinaryBlob); });
			// YesNo stores Rosto as a 'Y'/'N' character instead of a numeric bit.
			Property(p => p.Rosto, p => { p.Type(NHibernateUtil.YesNo); });
			Property(p => p.ReconhecimentoFacial, p => { p.Type(NHibernateUtil.String); });
			Table("PRT_Imagem");
			Lazy(false);
		}
	}
}
