/*
 * Tells NHibernate's mapping-by-code how PRO_PlacaDTO is stored in the PRO_Placa table: a
 * generated integer key, integer, string-length and boolean-string columns, and a date column with
 * a schema default. The constructor only records mapping rules on the ClassMapping base. A
 * ModelMapper must take in the class and compile it before a session factory is built. Properties
 * with no Column call take their column name from the property name, so renaming a DTO property
 * also changes the column it reads.
 */
using System;
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.DataAccess.V2.Maps
{
	/// <summary>
	/// Each property is mapped exactly once, and each mapped DTO property must exist with a
	/// matching type or compiling the mapping fails.
	/// </summary>
	public class PRO_PlacaMap : ClassMapping<PRO_PlacaDTO>
	{
		public PRO_PlacaMap()
		{
			// The identifier lives in column CodigoPlaca, not in a column named after the Codigo
			// property.
			base.Id((PRO_PlacaDTO key) => key.Codigo, delegate(IIdMapper key)
			{
				key.Column("CodigoPlaca");
				// A native generator lets the database dialect choose identity or sequence, so the
				// key is only known after the insert runs.
				key.Generator(Generators.Native);
				key.Type(NHibernateUtil.Int32);
			});
			// NotNullable(true) here and below adds NOT NULL to a generated schema and makes
			// NHibernate refuse to save the entity while the property is null.
			base.Property((PRO_PlacaDTO p) => p.CodigoCliente, delegate(IPropertyMapper p)
			{
				p.Column("CodigoCliente");
				p.NotNullable(true);
				p.Type(NHibernateUtil.Int32);
			});
			base.Property((PRO_PlacaDTO p) => p.Descricao, delegate(IPropertyMapper p)
			{
				// Length(50) sets the column size in a generated schema and the size of string
				// parameters. Values longer than this can be truncated or rejected by the
				// database.
				p.Length(50);
				p.NotNullable(true);
			});
			base.Property((PRO_PlacaDTO p) => p.HostIP, delegate(IPropertyMapper p)
			{
				p.Length(50);
			});
			base.Property((PRO_PlacaDTO p) => p.PortaTCPUm, delegate(IPropertyMapper p)
			{
				// The ports and ContactID fields all use Length(5), so a value such as "65535"
				// fits exactly and a sixth character does not.
				p.Length(5);
			});
			base.Property((PRO_PlacaDTO p) => p.PortaTCPDois, delegate(IPropertyMapper p)
			{
				p.Length(5);
			});
			base.Property((PRO_PlacaDTO p) => p.PortaUDP, delegate(IPropertyMapper p)
			{
				p.Length(5);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorUmDescricao, delegate(IPropertyMapper p)
			{
				p.Length(50);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorUmContactID, delegate(IPropertyMapper p)
			{
				p.Length(5);
			});
			// The four reader camera values are mapped alike: required integers, one per reader
			// slot from Um to Quatro.
			base.Property((PRO_PlacaDTO p) => p.LeitorUmCamera, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type(NHibernateUtil.Int32);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorDoisDescricao, delegate(IPropertyMapper p)
			{
				p.Length(50);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorDoisContactID, delegate(IPropertyMapper p)
			{
				p.Length(5);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorDoisCamera, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type(NHibernateUtil.Int32);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorTresDescricao, delegate(IPropertyMapper p)
			{
				p.Length(50);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorTresContactID, delegate(IPropertyMapper p)
			{
				p.Length(5);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorTresCamera, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type(NHibernateUtil.Int32);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorQuatroDescricao, delegate(IPropertyMapper p)
			{
				p.Length(50);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorQuatroContactID, delegate(IPropertyMapper p)
			{
				p.Length(5);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorQuatroCamera, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type(NHibernateUtil.Int32);
			});
			base.Property((PRO_PlacaDTO p) => p.HostIPImagens, delegate(IPropertyMapper p)
			{
				p.Length(50);
			});
			base.Property((PRO_PlacaDTO p) => p.PortaImagens, delegate(IPropertyMapper p)
			{
				p.Length(5);
			});
			base.Property((PRO_PlacaDTO p) => p.ContactIDPanico, delegate(IPropertyMapper p)
			{
				p.Length(5);
			});
			// Endereco is a required integer column, unlike the 50-character string columns around
			// it.
			base.Property((PRO_PlacaDTO p) => p.Endereco, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type(NHibernateUtil.Int32);
			});
			base.Property((PRO_PlacaDTO p) => p.Marca, delegate(IPropertyMapper p)
			{
				p.Length(50);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorUmContactIDImediato, delegate(IPropertyMapper p)
			{
				p.Length(5);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorDoisContactIDImediato, delegate(IPropertyMapper p)
			{
				p.Length(5);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorTresContactIDImediato, delegate(IPropertyMapper p)
			{
				p.Length(5);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorQuatroContactIDImediato, delegate(IPropertyMapper p)
			{
				p.Length(5);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorUmEquipamento, delegate(IPropertyMapper p)
			{
				p.Length(50);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorDoisEquipamento, delegate(IPropertyMapper p)
			{
				p.Length(50);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorTresEquipamento, delegate(IPropertyMapper p)
			{
				p.Length(50);
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorQuatroEquipamento, delegate(IPropertyMapper p)
			{
				p.Length(50);
			});
			base.Property((PRO_PlacaDTO p) => p.PortaTCPLocalCliente, delegate(IPropertyMapper p)
			{
				p.Length(5);
			});
			base.Property((PRO_PlacaDTO p) => p.ContactIDTentativaInvasao, delegate(IPropertyMapper p)
			{
				p.Length(5);
			});
			// The default only reaches the database through schema generation. getDate() is SQL
			// Server syntax. Because the property is still insertable, NHibernate writes the
			// property's own value on insert, and the default is not applied then.
			base.Property((PRO_PlacaDTO p) => p.UltimoRecebimento, delegate(IPropertyMapper p)
			{
				p.Column(delegate(IColumnMapper c)
				{
					c.Default("getDate()");
				});
				// Update(true) keeps the column in UPDATE statements, so saving an entity
				// overwrites the stored UltimoRecebimento with the value held in memory.
				p.Update(true);
			});
			// Flag columns from here to the end are converted through BooleanStringType rather
			// than stored as plain booleans. Any column holding a value that type cannot read
			// fails when the entity loads.
			base.Property((PRO_PlacaDTO p) => p.LeitorUmInativo, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorDoisInativo, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorTresInativo, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorQuatroInativo, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			base.Property((PRO_PlacaDTO p) => p.PlacaConectada, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			base.Property((PRO_PlacaDTO p) => p.StatusComunicacao, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			base.Property((PRO_PlacaDTO p) => p.SensorL1PL2, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			base.Property((PRO_PlacaDTO p) => p.SensorL3PL4, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			base.Property((PRO_PlacaDTO p) => p.RecebeInformacao, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			base.Property((PRO_PlacaDTO p) => p.ModoClient, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			base.Property((PRO_PlacaDTO p) => p.AcionaViaUDP, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorUmAcionamentoHabilitado, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorDoisAcionamentoHabilitado, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorTresAcionamentoHabilitado, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			base.Property((PRO_PlacaDTO p) => p.LeitorQuatroAcionamentoHabilitado, delegate(IPropertyMapper p)
			{
				p.NotNullable(true);
				p.Type<BooleanStringType>();
			});
			// Table and Lazy can be declared after the properties because the mapping is compiled
			// only once the constructor has finished.
			base.Table("PRO_Placa");
			// With lazy loading off, no proxy is made for this entity, so a load or reference
			// always reads the row at once.
			base.Lazy(false);
		}
	}
}
