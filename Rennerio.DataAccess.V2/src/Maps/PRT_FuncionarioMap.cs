/*
 * Tells NHibernate how PRT_FuncionarioDTO is stored in table PRT_Funcionario: a database-generated
 * integer key, length-bounded string columns, required integer and flag columns, and a date column
 * with a database default. The constructor only records this configuration; no database work
 * happens here.
 */
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Rennerio.DataAccess.V2.Base;
using System;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRT_FuncionarioMap : ClassMapping<Classes.PRT_FuncionarioDTO>
    {
        public PRT_FuncionarioMap()
        {
            // Codigo is stored in CodigoFuncionario. Native lets the dialect pick identity or
            // sequence, so the database assigns the value on insert.
            Id(key => key.Codigo, key => {
                key.Column("CodigoFuncionario");
                key.Generator(Generators.Native);
                key.Type(NHibernateUtil.Int32);
            });
            
            // Length values size the columns in generated schema. Changing one here does not alter
            // an existing table.
            Property(p => p.Nome, p => { p.Type(NHibernateUtil.String); p.Length(150); });
            Property(p => p.CPF, p => { p.Type(NHibernateUtil.String); p.Length(20); });
            Property(p => p.RG, p => { p.Type(NHibernateUtil.String); p.Length(20); });
            Property(p => p.TelefoneUm, p => { p.Type(NHibernateUtil.String); p.Length(20); });
            Property(p => p.CelularUm, p => { p.Type(NHibernateUtil.String); p.Length(20); });
            Property(p => p.DiasDaSemanaQueTrabalha, p => { p.Type(NHibernateUtil.String); p.Length(120); });
            Property(p => p.PeriodoDeTrabalho, p => { p.Type(NHibernateUtil.String); p.Length(50); });
            // This and the other integer codes marked NotNullable are declared not-null columns in
            // the schema.
            Property(p => p.CodigoCliente, p => { 
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });
            Property(p => p.NumeroApartamento, p => { p.Type(NHibernateUtil.String); p.Length(5); });
            Property(p => p.Pergunta1, p => { p.Type(NHibernateUtil.String); p.Length(500); });
            Property(p => p.Resposta1, p => { p.Type(NHibernateUtil.String); p.Length(500); });
            Property(p => p.Pergunta2, p => { p.Type(NHibernateUtil.String); p.Length(500); });
            Property(p => p.Resposta2, p => { p.Type(NHibernateUtil.String); p.Length(500); });
            Property(p => p.Pergunta3, p => { p.Type(NHibernateUtil.String); p.Length(500); });
            Property(p => p.Resposta3, p => { p.Type(NHibernateUtil.String); p.Length(500); });
            Property(p => p.DataNascimento, p => { 
                p.Type(NHibernateUtil.DateTime);
                // getDate() is a SQL Server function, so this default only suits that engine.
                // NHibernate still sends the property's value on insert, so the default fills the
                // column only for rows written outside this mapping.
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            Property(p => p.Endereco, p => { p.Type(NHibernateUtil.String); p.Length(550); });
            Property(p => p.Cep, p => { p.Type(NHibernateUtil.String); p.Length(20); });
            Property(p => p.Bairro, p => { p.Type(NHibernateUtil.String); p.Length(150); });
            Property(p => p.Funcao, p => { p.Type(NHibernateUtil.String); p.Length(250); });
            Property(p => p.CodigoImagem, p => { 
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });
            Property(p => p.AcessoStatus, p => { p.Type(NHibernateUtil.String); p.Length(50); });
            Property(p => p.CodigoUnidade, p => { 
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });
            Property(p => p.PermiteEntradaTerceiro, p => { 
                // This uses BooleanStringType from the Base namespace, with Length(1) sizing the
                // column to a single character. TemAcessoLiberado below is mapped the same way.
                p.Type<BooleanStringType>();
                p.NotNullable(true);
                p.Length(1);
            });
            Property(p => p.TemAcessoLiberado, p => { 
                p.Type<BooleanStringType>();
                p.NotNullable(true);
                p.Length(1);
            });
            Property(p => p.CodigoRota, p => { 
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });
            Property(p => p.Favorito, p => { 
                // Favorito uses NHibernate's built-in Boolean type, not BooleanStringType, so its
                // column is stored differently from the two flags above.
                p.Type(NHibernateUtil.Boolean);
                p.NotNullable(true);
            });

            Table("PRT_Funcionario");
            // Lazy(false) turns off proxies for this class, so a reference to it loads the full
            // row at once.
            Lazy(false);
        }
    }
}
