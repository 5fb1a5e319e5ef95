using Rennerio.Classes.Base;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json;
using System.Drawing.Imaging;

namespace Rennerio.Classes
{
    [Table("PRT_TurnoUniversal")]
    public class PRT_TurnoUniversalDTO 
    {
        /// <summary>
        /// Builds a blank record for insertion. Codigo stays 0 because the database generates the
        /// key. Each flag setter runs once here, so every backing string has been assigned before
        /// any read.
        /// </summary>
        public PRT_TurnoUniversalDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            NumeroTurno = 0;
            DataUmInicial = UtilClasses.DataHoraMinima;
            DataUmFinal = UtilClasses.DataHoraMinima;
            EntradaUm = false;
            SaidaUm = false;
            DataDoisInicial = UtilClasses.DataHoraMinima;
            DataDoisFinal = UtilClasses.DataHoraMinima;
            EntradaDois = false;
            SaidaDois = false;
            DataTresInicial = UtilClasses.DataHoraMinima;
            DataTresFinal = UtilClasses.DataHoraMinima;
            EntradaTres = false;
            SaidaTres = false;
            DataQuatroInicial = UtilClasses.DataHoraMinima;
            DataQuatroFinal = UtilClasses.DataHoraMinima;
            EntradaQuatro = false;
            SaidaQuatro = false;
            DataCadastro = DateTime.Now;
        }
        /// <summary>
        /// Same defaults as the parameterless constructor, but keeps the given key; nothing else is
        /// loaded for that key.
        /// </summary>
        public PRT_TurnoUniversalDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            NumeroTurno = 0;
            DataUmInicial = UtilClasses.DataHoraMinima;
            DataUmFinal = UtilClasses.DataHoraMinima;
            EntradaUm = false;
            SaidaUm = false;
            DataDoisInicial = UtilClasses.DataHoraMinima;
            DataDoisFinal = UtilClasses.DataHoraMinima;
            EntradaDois = false;
            SaidaDois = false;
            DataTresInicial = UtilClasses.DataHoraMinima;
            DataTresFinal = UtilClasses.DataHoraMinima;
            EntradaTres = false;
            SaidaTres = false;
            DataQuatroInicial = UtilClasses.DataHoraMinima;
            DataQuatroFinal = UtilClasses.DataHoraMinima;
            EntradaQuatro = false;
            SaidaQuatro = false;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// C# code uses the name Codigo, but the column and the JSON name are both CodigoTurnos.
        /// The Identity option leaves the value to the database on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoTurnos")]
        [JsonProperty("CodigoTurnos")]
        public virtual Int32 Codigo
        { get; set; }
        public virtual Int32 CodigoCliente
        { get; set; }
        public virtual Int32 NumeroTurno
        { get; set; }

        /// <summary>
        /// First of four date ranges; the Dois, Tres and Quatro groups below repeat this pattern of
        /// two dates and two flags.
        /// </summary>
        public virtual DateTime  DataUmInicial
        { get; set; }
        public virtual DateTime DataUmFinal
        { get; set; }

        /// <summary>
        /// Holds the stored text for EntradaUm under the column name EntradaUm. JsonIgnore keeps it
        /// out of JSON, so only the Boolean form is exchanged.
        /// </summary>
        [MaxLength(1)]
        [Column("EntradaUm")]
        [JsonIgnore]
        private String EntradaUmTMP
        { get; set; }
        /// <summary>
        /// Each read converts EntradaUmTMP with TransformaBoolean and each write replaces it with
        /// TransformaBooleanString. The Boolean and the column text therefore always come from the
        /// same string.
        /// </summary>
        public virtual Boolean EntradaUm { get { return UtilClasses.TransformaBoolean(EntradaUmTMP); } set { EntradaUmTMP = UtilClasses.TransformaBooleanString(value); } }

        [MaxLength(1)]
        [Column("SaidaUm")]
        [JsonIgnore]
        private String SaidaUmTMP
        { get; set; }
        public virtual Boolean SaidaUm { get { return UtilClasses.TransformaBoolean(SaidaUmTMP); } set { SaidaUmTMP = UtilClasses.TransformaBooleanString(value); } }


        public virtual DateTime DataDoisInicial
        { get; set; }
        public virtual DateTime DataDoisFinal
        { get; set; }

        [MaxLength(1)]
        [Column("EntradaDois")]
        [JsonIgnore]
        private String EntradaDoisTMP
        { get; set; }
        /// <summary>
        /// The remaining flags, like this one, repeat the EntradaUm conversion against their own
        /// private TMP property.
        /// </summary>
        public virtual Boolean EntradaDois { get { return UtilClasses.TransformaBoolean(EntradaDoisTMP); } set { EntradaDoisTMP = UtilClasses.TransformaBooleanString(value); } }

        [MaxLength(1)]
        [Column("SaidaDois")]
        [JsonIgnore]
        private String SaidaDoisTMP
        { get; set; }
        public virtual Boolean SaidaDois { get { return UtilClasses.TransformaBoolean(SaidaDoisTMP); } set { SaidaDoisTMP = UtilClasses.TransformaBooleanString(value); } }


        public virtual DateTime DataTresInicial
        { get; set; }
        public virtual DateTime DataTresFinal
        { get; set; }

        [MaxLength(1)]
        [Column("EntradaTres")]
        [JsonIgnore]
        private String EntradaTresTMP
        { get; set; }
        public virtual Boolean EntradaTres { get { return UtilClasses.TransformaBoolean(EntradaTresTMP); } set { EntradaTresTMP = UtilClasses.TransformaBooleanString(value); } }

        [MaxLength(1)]
        [Column("SaidaTres")]
        [JsonIgnore]
        private String SaidaTresTMP
        { get; set; }
        public virtual Boolean SaidaTres { get { return UtilClasses.TransformaBoolean(SaidaTresTMP); } set { SaidaTresTMP = UtilClasses.TransformaBooleanString(value); } }


        public virtual DateTime DataQuatroInicial
        { get; set; }
        public virtual DateTime DataQuatroFinal
        { get; set; }

        [MaxLength(1)]
        [Column("EntradaQuatro")]
        [JsonIgnore]
        private String EntradaQuatroTMP
        { get; set; }
        public virtual Boolean EntradaQuatro { get { return UtilClasses.TransformaBoolean(EntradaQuatroTMP); } set { EntradaQuatroTMP = UtilClasses.TransformaBooleanString(value); } }

        [MaxLength(1)]
        [Column("SaidaQuatro")]
        [JsonIgnore]
        private String SaidaQuatroTMP
        { get; set; }
        public virtual Boolean SaidaQuatro { get { return UtilClasses.TransformaBoolean(SaidaQuatroTMP); } set { SaidaQuatroTMP = UtilClasses.TransformaBooleanString(value); } }

        /// <summary>
        /// DataCadastro delegates to this private auto-property. Both constructors set it from
        /// DateTime.Now, which is local time, not UTC.
        /// </summary>
        private DateTime _dataCadastro
        { get; set; }
        public virtual DateTime DataCadastro { get { return this._dataCadastro; } set { this._dataCadastro = value; } }
    }
}
