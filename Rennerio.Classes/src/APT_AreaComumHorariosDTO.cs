/*
 * Holds the weekly opening schedule of one common area, identified by CodigoArea. For each
 * weekday, a bool flag says whether the area opens that day, and a pair of DateTime values gives
 * the start and end of that day's window. Each public virtual property reads and writes a private
 * auto-property that serves as its backing store. The attributes on the public members are
 * therefore what a mapper or serializer sees. Both constructors fill the same defaults and differ
 * only in the starting Codigo.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{

	/// <summary>
	/// Binds the class to the APT_AreaComumHorarios table, whose name does not carry the DTO suffix
	/// of the class name.
	/// </summary>
	[Table("APT_AreaComumHorarios")]
	public class APT_AreaComumHorariosDTO
	{

		/// <summary>
		/// These private auto-properties act as backing fields and carry no attributes, so key and
		/// mapping information lives only on the public wrappers below.
		/// </summary>
		private int _codigo { get; set; }
		private int _codigoArea { get; set; }
		/// <summary>
		/// There is one flag per weekday, Segunda through Domingo. A flag and its Inicio/Final pair
		/// are independent values, so a day whose flag is false still carries times.
		/// </summary>
		private bool _segunda { get; set; }
		private bool _terca { get; set; }
		private bool _quarta { get; set; }
		private bool _quinta { get; set; }
		private bool _sexta { get; set; }
		private bool _sabado { get; set; }
		private bool _domingo { get; set; }
		/// <summary>
		/// Each day has an Inicio/Final pair. The class does not check that Inicio comes before
		/// Final or that a pair matches its day's flag.
		/// </summary>
		private DateTime _segundaInicio { get; set; }
		private DateTime _segundaFinal { get; set; }
		private DateTime _tercaInicio { get; set; }
		private DateTime _tercaFinal { get; set; }
		private DateTime _quartaInicio { get; set; }
		private DateTime _quartaFinal { get; set; }
		private DateTime _quintaInicio { get; set; }
		private DateTime _quintaFinal { get; set; }
		private DateTime _sextaInicio { get; set; }
		private DateTime _sextaFinal { get; set; }
		private DateTime _sabadoInicio { get; set; }
		private DateTime _sabadoFinal { get; set; }
		private DateTime _domingoInicio { get; set; }
		private DateTime _domingoFinal { get; set; }

		/// <summary>
		/// Starts every day closed, with all flags false, and every window at 08:00 to 22:00.
		/// Switching a day on without touching its times therefore gives that default window.
		/// </summary>
		public APT_AreaComumHorariosDTO()
		{
			this.Codigo = 0;
			this.CodigoArea = 0;
			this.Segunda = false;
			this.Terca = false;
			this.Quarta = false;
			this.Quinta = false;
			this.Sexta = false;
			this.Sabado = false;
			this.Domingo = false;
			// All default start and end values share one calendar date, so they differ only in
			// time of day: 22:00 minus 08:00 gives a 14-hour window. Convert.ToDateTime parses
			// each string using the current thread culture.
			this.SegundaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
			this.SegundaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
			this.TercaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
			this.TercaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
			this.QuartaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
			this.QuartaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
			this.QuintaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
			this.QuintaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
			this.SextaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
			this.SextaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
			this.SabadoInicio = Convert.ToDateTime("2000-01-01 08:00:00");
			this.SabadoFinal = Convert.ToDateTime("2000-01-01 22:00:00");
			this.DomingoInicio = Convert.ToDateTime("2000-01-01 08:00:00");
			this.DomingoFinal = Convert.ToDateTime("2000-01-01 22:00:00");
			// DataCadastro takes the local clock at construction through DateTime.Now, not UTC.
			// Any value assigned afterwards replaces it.
			this.DataCadastro = DateTime.Now;
		}

		/// <summary>
		/// Applies the same defaults as the parameterless constructor, but starts Codigo at the
		/// caller's value instead of 0.
		/// </summary>
		public APT_AreaComumHorariosDTO(int pCodigo)
		{
			this.Codigo = pCodigo;
			this.CodigoArea = 0;
			this.Segunda = false;
			this.Terca = false;
			this.Quarta = false;
			this.Quinta = false;
			this.Sexta = false;
			this.Sabado = false;
			this.Domingo = false;
			this.SegundaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
			this.SegundaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
			this.TercaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
			this.TercaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
			this.QuartaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
			this.QuartaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
			this.QuintaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
			this.QuintaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
			this.SextaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
			this.SextaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
			this.SabadoInicio = Convert.ToDateTime("2000-01-01 08:00:00");
			this.SabadoFinal = Convert.ToDateTime("2000-01-01 22:00:00");
			this.DomingoInicio = Convert.ToDateTime("2000-01-01 08:00:00");
			this.DomingoFinal = Convert.ToDateTime("2000-01-01 22:00:00");
			this.DataCadastro = DateTime.Now;
		}

		/// <summary>
		/// Codigo is the primary key. Identity means the database supplies its value on insert, so
		/// the constructor's 0 is only a placeholder until then.
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public virtual int Codigo
		{
			get { return _codigo; }
			set { _codigo = value; }
		}

		/// <summary>
		/// Both constructors start CodigoArea at 0, and the class does not validate it against any
		/// area.
		/// </summary>
		public virtual int CodigoArea
		{
			get { return _codigoArea; }
			set { _codigoArea = value; }
		}

		public virtual bool Segunda
		{
			get { return _segunda; }
			set { _segunda = value; }
		}

		public virtual bool Terca
		{
			get { return _terca; }
			set { _terca = value; }
		}

		public virtual bool Quarta
		{
			get { return _quarta; }
			set { _quarta = value; }
		}

		public virtual bool Quinta
		{
			get { return _quinta; }
			set { _quinta = value; }
		}

		public virtual bool Sexta
		{
			get { return _sexta; }
			set { _sexta = value; }
		}

		public virtual bool Sabado
		{
			get { return _sabado; }
			set { _sabado = value; }
		}

		public virtual bool Domingo
		{
			get { return _domingo; }
			set { _domingo = value; }
		}

		public virtual DateTime SegundaInicio
		{
			get { return _segundaInicio; }
			set { _segundaInicio = value; }
		}

		public virtual DateTime SegundaFinal
		{
			get { return _segundaFinal; }
			set { _segundaFinal = value; }
		}

		public virtual DateTime TercaInicio
		{
			get { return _tercaInicio; }
			set { _tercaInicio = value; }
		}

		public virtual DateTime TercaFinal
		{
			get { return _tercaFinal; }
			set { _tercaFinal = value; }
		}

		public virtual DateTime QuartaInicio
		{
			get { return _quartaInicio; }
			set { _quartaInicio = value; }
		}

		public virtual DateTime QuartaFinal
		{
			get { return _quartaFinal; }
			set { _quartaFinal = value; }
		}

		public virtual DateTime QuintaInicio
		{
			get { return _quintaInicio; }
			set { _quintaInicio = value; }
		}

		public virtual DateTime QuintaFinal
		{
			get { return _quintaFinal; }
			set { _quintaFinal = value; }
		}

		public virtual DateTime SextaInicio
		{
			get { return _sextaInicio; }
			set { _sextaInicio = value; }
		}

		public virtual DateTime SextaFinal
		{
			get { return _sextaFinal; }
			set { _sextaFinal = value; }
		}

		public virtual DateTime SabadoInicio
		{
			get { return _sabadoInicio; }
			set { _sabadoInicio = value; }
		}

		public virtual DateTime SabadoFinal
		{
			get { return _sabadoFinal; }
			set { _sabadoFinal = value; }
		}

		public virtual DateTime DomingoInicio
		{
			get { return _domingoInicio; }
			set { _domingoInicio = value; }
		}

		public virtual DateTime DomingoFinal
		{
			get { return _domingoFinal; }
			set { _domingoFinal = value; }
		}


		/// <summary>
		/// Declared after the weekday members, but works like the other backing stores and is
		/// filled by both constructors.
		/// </summary>
		private DateTime _dataCadastro { get; set; }

		public virtual DateTime DataCadastro
		{
			get { return _dataCadastro; }
			set { _dataCadastro = value; }
		}

	}
}
