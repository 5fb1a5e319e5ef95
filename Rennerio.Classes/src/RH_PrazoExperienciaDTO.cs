/*
 * Maps the RH_PrazoExperiencia table: an employee code with a start date and two deadline dates,
 * keyed by an identity column named CodigoExperiencia in both the database and JSON. Both
 * constructors set every date to UtilClasses.DataHoraMinima and the employee code to 0; the
 * one-argument form also sets the key.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("RH_PrazoExperiencia")]
    public class RH_PrazoExperienciaDTO
	{
	// Instance Variables
		int _codigo { get; set; }
		int _codigoFuncionario { get; set; }
		DateTime _inicio { get; set; }
		DateTime _primeiroPrazo { get; set; }
		DateTime _segundoPrazo { get; set; }
		// Constructors
		public RH_PrazoExperienciaDTO()
		{
			Codigo = 0;
			CodigoFuncionario = 0;
			// Nothing here derives the deadlines from Inicio, so callers must set all three dates.
			Inicio = Classes.Base.UtilClasses.DataHoraMinima;
			PrimeiroPrazo = Classes.Base.UtilClasses.DataHoraMinima;
			SegundoPrazo = Classes.Base.UtilClasses.DataHoraMinima;
		}

		public RH_PrazoExperienciaDTO(int pCodigo)
		{
			Codigo = pCodigo;
			CodigoFuncionario = 0;
			Inicio = Classes.Base.UtilClasses.DataHoraMinima;
			PrimeiroPrazo = Classes.Base.UtilClasses.DataHoraMinima;
			SegundoPrazo = Classes.Base.UtilClasses.DataHoraMinima;
		}

	// Mapped Properties
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Column("CodigoExperiencia")]
		[JsonProperty("CodigoExperiencia")]
		public virtual int Codigo
		{
			get { return _codigo; }
			set { _codigo = value; }
		}

		public virtual int CodigoFuncionario
		{
			get { return _codigoFuncionario; }
			set { _codigoFuncionario = value; }
		}

		public virtual DateTime Inicio
		{
			get { return _inicio; }
			set { _inicio = value; }
		}

		public virtual DateTime PrimeiroPrazo
		{
			get { return _primeiroPrazo; }
			set { _primeiroPrazo = value; }
		}

		public virtual DateTime SegundoPrazo
		{
			get { return _segundoPrazo; }
			set { _segundoPrazo = value; }
		}

	}
}
