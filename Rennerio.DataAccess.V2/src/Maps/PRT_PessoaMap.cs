/*
 * Maps the PRT_PessoaDTO entity onto the PRT_Pessoa table using NHibernate's mapping-by-code API.
 * The constructor registers the identifier first, then every persisted property with its SQL type,
 * length and nullability, and finally the table name and loading mode. NHibernate reads these
 * settings when the mapping is compiled into its configuration, so this class holds no state of
 * its own beyond the mapping it builds.
 */
using Rennerio.Classes;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using System;


namespace Rennerio.DataAccess.V2.Maps
{
  public class PRT_PessoaMap : ClassMapping<PRT_PessoaDTO>
	{
		public PRT_PessoaMap() : base()
		{
      
      #region CRIA Id's

			// Generators.Native lets the dialect choose the database's own key strategy, such as
			// identity or sequence, so CodigoPessoa is filled in on insert rather than supplied by
			// the caller.
			this.Id(key => key.CodigoPessoa, key => key.Generator(Generators.Native));
			// No Type is given here, so NHibernate infers the column type from the CLR type of the
			// DTO property.
			this.Property(p => p.CodigoCliente, p => p.NotNullable(true));
			this.Property(p => p.TipoCadastro, p => { p.Type(NHibernateUtil.String); p.Length(50); });
			this.Property(p => p.Nome, p => { p.Type(NHibernateUtil.String); p.Length(250); });
			this.Property(p => p.TipoReferencia, p => { p.Type(NHibernateUtil.String); p.Length(50); });
			this.Property(p => p.CodigoReferencia, p => { p.Type(NHibernateUtil.Int32); p.NotNullable(true); });
			this.Property(p => p.CodigoRota, p => { p.Type(NHibernateUtil.Int32); p.NotNullable(true); });
			// Default("getDate()") only sets the column default in a schema NHibernate generates,
			// written as raw SQL text. The column is still part of every insert, so a null on the
			// DTO is written as null and the default is not applied.
			this.Property(p => p.DataBloqueio, p => { p.Type(NHibernateUtil.DateTime); p.Column(c => c.Default("getDate()")); });
			// Flags such as Bloqueio and Administrador are plain one-character strings, so the DTO
			// decides which characters are used, unlike the YesNo-typed flags further down.
			this.Property(p => p.Bloqueio, p => { p.Type(NHibernateUtil.String); p.Length(1); p.NotNullable(true); });
			this.Property(p => p.MotivoBloqueio, p => { p.Type(NHibernateUtil.String); p.Length(200); });
			this.Property(p => p.Administrador, p => { p.Type(NHibernateUtil.String); p.Length(1); p.NotNullable(true); });
			this.Property(p => p.SenhaPadrao, p => { p.Type(NHibernateUtil.String); p.Length(10); });
			this.Property(p => p.CodigoBloco, p => { p.Type(NHibernateUtil.Int32); p.NotNullable(true); });
			this.Property(p => p.CodigoUnidade, p => { p.Type(NHibernateUtil.Int32); p.NotNullable(true); });
			this.Property(p => p.Bloco, p => { p.Type(NHibernateUtil.String); p.Length(10); });
			this.Property(p => p.Unidade, p => { p.Type(NHibernateUtil.String); p.Length(10); });
			this.Property(p => p.CodigoImagem, p => { p.Type(NHibernateUtil.Int32); p.NotNullable(true); });
			this.Property(p => p.Celular, p => { p.Type(NHibernateUtil.String); p.Length(25); });
			this.Property(p => p.Token, p => { p.Type(NHibernateUtil.String); p.Length(255); });
			this.Property(p => p.IdFacebook, p => { p.Type(NHibernateUtil.String); p.Length(255); });
			this.Property(p => p.IdTelegram, p => { p.Type(NHibernateUtil.String); p.Length(255); });
			// Boolean maps to the dialect's native bit type, a different storage form from the
			// YesNo columns below.
			this.Property(p => p.BloqueioChatBot, p => { p.Type(NHibernateUtil.Boolean); p.NotNullable(true); });
			this.Property(p => p.TipoFuncao, p => { p.Type(NHibernateUtil.String); p.Length(250); });
			this.Property(p => p.Email, p => { p.Type(NHibernateUtil.String); p.Length(300); });
			this.Property(p => p.StatusAcesso, p => { p.Type(NHibernateUtil.String); p.Length(50); });
			this.Property(p => p.DataNascimento, p => { p.Type(NHibernateUtil.DateTime); p.Column(c => c.Default("getDate()")); });
			this.Property(p => p.CPF, p => { p.Type(NHibernateUtil.String); p.Length(50); });
			this.Property(p => p.RG, p => { p.Type(NHibernateUtil.String); p.Length(50); });
			this.Property(p => p.Telefone, p => { p.Type(NHibernateUtil.String); p.Length(50); });
			this.Property(p => p.Celular2, p => { p.Type(NHibernateUtil.String); p.Length(50); });
			this.Property(p => p.Telefone2, p => { p.Type(NHibernateUtil.String); p.Length(50); });
			this.Property(p => p.Pergunta1, p => { p.Type(NHibernateUtil.String); p.Length(500); });
			this.Property(p => p.Pergunta2, p => { p.Type(NHibernateUtil.String); p.Length(500); });
			this.Property(p => p.Pergunta3, p => { p.Type(NHibernateUtil.String); p.Length(500); });
			this.Property(p => p.Resposta1, p => { p.Type(NHibernateUtil.String); p.Length(500); });
			this.Property(p => p.Resposta2, p => { p.Type(NHibernateUtil.String); p.Length(500); });
			this.Property(p => p.Resposta3, p => { p.Type(NHibernateUtil.String); p.Length(500); });
			// YesNo stores a bool as a single 'Y' or 'N' character, so true is written as 'Y' and
			// false as 'N'.
			this.Property(p => p.PermiteTerceiros, p => { p.Type(NHibernateUtil.YesNo); p.NotNullable(true); });
			this.Property(p => p.TemAcessoLiberado, p => { p.Type(NHibernateUtil.YesNo); p.NotNullable(true); });
			this.Property(p => p.DataValidadeInicial, p => { p.Type(NHibernateUtil.DateTime); p.Column(c => c.Default("getDate()")); });
			this.Property(p => p.DataValidadeFinal, p => { p.Type(NHibernateUtil.DateTime); p.Column(c => c.Default("getDate()")); });
			this.Property(p => p.Observacao, p => { p.Type(NHibernateUtil.String); p.Length(5550); });
			this.Property(p => p.ValidadoFacial, p => { p.Type(NHibernateUtil.YesNo); p.NotNullable(true); });

			#endregion

			// Without an explicit table name, NHibernate would use the class name PRT_PessoaDTO.
			this.Table("PRT_Pessoa");
			// Lazy(false) turns off proxy generation, so loads return the real DTO instance and
			// its members need not be virtual.
			this.Lazy(false);
		}
	}
}
