/*
 * Describes one biometric template row of PRT_Template, with the template data kept in
 * varchar(Max) columns, and defines value equality over four of its fields. Properties pass
 * through private backing properties. Equals and GetHashCode use the same four backing fields, so
 * equal objects also hash alike.
 */
namespace Rennerio.Classes
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Newtonsoft.Json;
	using Classes.Base;
	
	[Serializable()]
	[Table("PRT_Template")]
	public class PRT_TemplateDTO
	{
		#region Atributos Privados
		
		private int _codigoCliente { get; set; }
		private string _unidade { get; set; }
		private int _codigoUnidade { get; set; }
		private string _tipo { get; set; }
		private int _codigoTemplate { get; set; }
		private long _IDBiometria { get; set; }
		private long _IDTemplate { get; set; }
		private string _template { get; set; }
		private string _templateAux { get; set; }
		private string _dedo { get; set; }
		private bool _panico { get; set; }

		#endregion Atributos Privados
		
		#region Construtores
		
		/// <summary>
		/// Sets only DataCadastro. The numbers stay 0, Panico stays false, and every string
		/// property stays null.
		/// </summary>
		public PRT_TemplateDTO()
		{
			this.DataCadastro = DateTime.Now;
		}

		/// <summary>
		/// Fills every field with a non-null value. Client, type and template code come from the
		/// caller, and these are three of the four fields that decide equality.
		/// </summary>
		public PRT_TemplateDTO(int pCodigoCliente, string pTipo, int pCodigoTemplate)
		{
			this.CodigoCliente = pCodigoCliente;
			this.Unidade = "";
			this.Tipo = pTipo;
			this.CodigoTemplate = pCodigoTemplate;
			this.IDBiometria = 0;
			this.IDTemplate = 0;
			this.Template = "";
			this.TemplateAux = "";
			this.Dedo = "";
			this.Panico = false;
			this.DataCadastro = DateTime.Now;
		}


		#endregion Construtores
		
		#region Propriedades
		/// <summary>
		/// The identity key is CodigoTemplate alone, while equality also compares client, unit and
		/// type.
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public virtual int CodigoTemplate { 
			get{ return _codigoTemplate; }
			set {  _codigoTemplate = value; }
		}
		public virtual int CodigoCliente { 
			get{ return _codigoCliente; }
			set {  _codigoCliente = value; }
		}
		
		[MaxLength(10)]
		public virtual string Unidade { 
			get{ return _unidade; }
			set {  _unidade = value; }
		}
		
		[MaxLength(30)]
		public virtual string Tipo { 
			get{ return _tipo; }
			set {  _tipo = value; }
		}		
		
		public virtual long IDBiometria { 
			get{ return _IDBiometria; }
			set {  _IDBiometria = value; }
		}
		public virtual long IDTemplate { 
			get{ return _IDTemplate; }
			set {  _IDTemplate = value; }
		}
		
		/// <summary>
		/// varchar(Max) puts no length limit on Template or TemplateAux, unlike the MaxLength
		/// columns.
		/// </summary>
		[Column(TypeName = "varchar(Max)")]
		public virtual string Template { 
			get{ return _template; }
			set {  _template = value; }
		}
		
		[Column(TypeName = "varchar(Max)")]
		public virtual string TemplateAux { 
			get{ return _templateAux; }
			set {  _templateAux = value; }
		}		

		[MaxLength(20)]
		public virtual string Dedo { 
			get{ return _dedo; }
			set {  _dedo = value; }
		}
		public virtual bool Panico { 
			get{ return _panico; }
			set {  _panico = value; }
		}
		
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        #endregion Propriedades
        #region Igualdade

        /// <summary>
        /// The hash combines client, unit, type and template code with XOR. A null Unidade
        /// or Tipo, as after the parameterless constructor, hashes as an empty string, and it must not change while
        /// the object sits in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            // Example: client 5, code 3, and Unidade and Tipo both null gives 5 ^ h ^ h ^ 3, where
            // h is the empty-string hash. The two h values cancel, and the result is 6 because an
            // int hashes to its own value.
            return ((_codigoCliente.GetHashCode() ^ (_unidade ?? "").GetHashCode() ^ (_tipo ?? "").GetHashCode() ^ _codigoTemplate.GetHashCode()));
        }

        public override bool Equals(object obj)
        {
            // Strings are compared by value with ==, so a null Unidade does not equal an empty
            // one, though both hash alike. Template, Dedo, Panico and the other remaining fields
            // play no part in equality.
            if (obj is PRT_TemplateDTO)
            {
                PRT_TemplateDTO q = obj as PRT_TemplateDTO;
                // Equality is decided by comparing client, unit, type and template code.
                return _codigoCliente == q._codigoCliente && _unidade == q._unidade && _tipo == q._tipo && _codigoTemplate == q._codigoTemplate;
            }
            return false;
        }
        #endregion Igualdade
    }
}
