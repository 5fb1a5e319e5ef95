/*
 * Error-log row for the SYS_LogErro table, holding module, screen, error message, exception text
 * and details, with an identity key under the plain name Codigo. The constructor starts every
 * string empty and stamps DataCadastro with the local time of construction, not of saving.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("SYS_LogErro")]
    public class SYS_LogErroDTO
	{
	// Instance Variables
		int _codigo { get; set; }
		string _modulo { get; set; }
		string _tela { get; set; }
		string _erro { get; set; }
		string _detalhes { get; set; }
		string _exeption { get; set; }
		DateTime _dataCadastro { get; set; }
		// Constructors
		public SYS_LogErroDTO()
		{
			Codigo = 0;
			Modulo = string.Empty;
			Tela = string.Empty;
			Erro = string.Empty;
			Exception = string.Empty;
			Detalhes = string.Empty;
			DataCadastro = DateTime.Now;
		}

	// Mapped Properties
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public virtual int Codigo
		{
			get { return _codigo; }
			set { _codigo = value; }
		}

		public virtual string Modulo
		{
			get { return _modulo; }
			set { _modulo = value; }
		}

		public virtual string Tela
		{
			get { return _tela; }
			set { _tela = value; }
		}

		public virtual string Erro
		{
			get { return _erro; }
			set { _erro = value; }
		}

		/// <summary>
		/// Holds exception text as a string, not a System.Exception object, backed by the _exeption
		/// store.
		/// </summary>
		public virtual string Exception
		{
			get { return _exeption; }
			set { _exeption = value; }
		}

		public virtual string Detalhes
		{
			get { return _detalhes; }
			set { _detalhes = value; }
		}

		public virtual DateTime DataCadastro
		{
			get { return _dataCadastro; }
			set { _dataCadastro = value; }
		}

	}
}
