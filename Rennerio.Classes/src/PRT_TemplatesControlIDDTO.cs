/*
 * Describes one row of the PRT_TemplatesControlID table: a template string with its template id,
 * finger position and type, user id, and the client and apartment it belongs to. The constructor
 * that takes a PRT_BiometriaControlIDDTO copies the client code, apartment number and user id from
 * that object and keeps a reference to it in Biometria, so those copied values match their source
 * at construction time. The other two constructors set plain defaults. Codigo maps to the
 * CodigoTemplate column and JSON name, as in PRT_TemplateZKDTO.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_TemplatesControlID")]
    public class PRT_TemplatesControlIDDTO
    {
        /// <summary>
        /// Every scalar member gets a non-null default, while Biometria stays null.
        /// </summary>
        public PRT_TemplatesControlIDDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            NumeroApartamento = String.Empty;
            IDTemplate = 0;
            FingerPosition = 0;
            FingerType = 0;
            Template = String.Empty;
            IDUser = 0;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// biometria must not be null, because its CodigoCliente is read right after it is stored.
        /// Codigo is left at 0 for the database to assign. With position 3 and panico true, the
        /// result has FingerPosition 3 and FingerType 1.
        /// </summary>
        public PRT_TemplatesControlIDDTO(PRT_BiometriaControlIDDTO biometria, long iDTemplate, string template, int position, bool panico)
        {
            Biometria = biometria;
            CodigoCliente = biometria.CodigoCliente;
            NumeroApartamento = biometria.NumeroApartamento;
            FingerPosition = position;
            // A panic finger is stored as 1 and a normal finger as 0.
            FingerType = panico ? 1 : 0;
            IDUser = biometria.IDUser;
            IDTemplate = iDTemplate;
            Template = template;
        }

        public PRT_TemplatesControlIDDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            NumeroApartamento = String.Empty;
            IDTemplate = 0;
            FingerPosition = 0;
            FingerType = 0;
            Template = String.Empty;
            IDUser = 0;
            DataCadastro = DateTime.Now;
        }

        //Propriedades
        private int _codigo { get; set; }
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoTemplate")]
        [JsonProperty("CodigoTemplate")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        private int _codigoCliente { get; set; }
        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }


        private string _numeroApartamento { get; set; }
        /// <summary>
        /// At most five characters; the value copied from biometria is not trimmed or checked here.
        /// </summary>
        [MaxLength(5)]
        public virtual string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }


        /// <summary>
        /// Reference to the biometric record this template was built from; only the constructor
        /// that takes biometria sets it.
        /// </summary>
        private PRT_BiometriaControlIDDTO _biometria { get; set; }
        public virtual PRT_BiometriaControlIDDTO Biometria
        {
            get { return _biometria; }
            set { _biometria = value; }
        }



        /// <summary>
        /// A long, like IDUser, so identifiers wider than int fit, while the other codes in this
        /// class are int.
        /// </summary>
        private long _iDTemplate { get; set; }
        public virtual long IDTemplate
        {
            get { return _iDTemplate; }
            set { _iDTemplate = value; }
        }


        private int _fingerPosition { get; set; }
        public virtual int FingerPosition
        {
            get { return _fingerPosition; }
            set { _fingerPosition = value; }
        }


        /// <summary>
        /// Holds the 0 or 1 derived from panico when built from a biometric record, but the setter
        /// accepts any int.
        /// </summary>
        private int _fingerType { get; set; }
        public virtual int FingerType
        {
            get { return _fingerType; }
            set { _fingerType = value; }
        }


        private string _template { get; set; }
        [MaxLength(8000)]
        public virtual string Template
        {
            get { return _template; }
            set { _template = value; }
        }


        private long _iDUser { get; set; }
        public virtual long IDUser
        {
            get { return _iDUser; }
            set { _iDUser = value; }
        }


        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
