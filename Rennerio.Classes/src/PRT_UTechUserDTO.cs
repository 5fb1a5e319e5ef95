/*
 * Maps one row of PRT_UtechUsuario: client, apartment and name, a device code, credential strings
 * (QrCode, RFCode, Biometria), a credit count, an e-mail, a date with start and end hours, and
 * document data. Five flags (Acessibilidade, Panico, Administrador, Visitante, Utilizado) use the
 * string-backed pattern: a public Boolean converted by UtilClasses helpers to and from a private
 * one-character column property hidden from JSON. The constructors put empty strings in the text
 * fields, zero in the numeric fields other than the key and false in the flags. They set the three
 * dates to UtilClasses.DataHoraMinima and stamp DataCadastro with local time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json;
using Rennerio.Classes.Base;

namespace Rennerio.Classes
{
    [Table("PRT_UtechUsuario")]
    public class PRT_UTechUserDTO
    {
        /// <summary>
        /// Blank record for insertion. Text fields start as empty strings rather than null, so
        /// string members can be called on them until something assigns null.
        /// </summary>
        public PRT_UTechUserDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            NumeroApartamento = "";
            Nome = "";
            CodigoDispositivo = 0;
            QrCode = "";
            RFCode = "";
            Biometria = "";
            Creditos = 0;
            Acessibilidade = false;
            Panico = false;
            Administrador = false;
            Email = "";
            Visitante = false;
            Data = UtilClasses.DataHoraMinima;
            HoraInicial = UtilClasses.DataHoraMinima;
            HoraFinal = UtilClasses.DataHoraMinima;
            TipoDocumento = "";
            Documento = "";
            Observacao = String.Empty;
            TAG = String.Empty;
            Utilizado = false;
            DataCadastro = DateTime.Now;
        }
        /// <summary>
        /// Differs from the parameterless constructor only in taking Codigo from pCodigo.
        /// </summary>
        public PRT_UTechUserDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            NumeroApartamento = "";
            Nome = "";
            CodigoDispositivo = 0;
            QrCode = "";
            RFCode = "";
            Biometria = "";
            Creditos = 0;
            Acessibilidade = false;
            Panico = false;
            Administrador = false;
            Email = "";
            Visitante = false;
            Data = UtilClasses.DataHoraMinima;
            HoraInicial = UtilClasses.DataHoraMinima;
            HoraFinal = UtilClasses.DataHoraMinima;
            TipoDocumento = "";
            Documento = "";
            Observacao = String.Empty;
            TAG = String.Empty;
            Utilizado = false;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Database-generated key, named CodigoUsuario in both the column and JSON.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoUsuario")]
        [JsonProperty("CodigoUsuario")]
        public virtual Int32 Codigo
        { get; set; }

        public virtual Int32 CodigoCliente { get; set; }
        /// <summary>
        /// MaxLength here and below is a validation and schema hint. None of these setters
        /// truncates or checks the text when it is assigned.
        /// </summary>
        [MaxLength(5)]
        public virtual String NumeroApartamento { get; set; }
        [MaxLength(500)]
        public virtual String Nome { get; set; }

        public virtual Int32 CodigoDispositivo { get; set; }
        [MaxLength(100)]
        public virtual String QrCode { get; set; }
        [MaxLength(50)]
        public virtual String RFCode { get; set; }
        [MaxLength(8000)]
        public virtual String Biometria { get; set; }
        public virtual Int32 Creditos { get; set; }

        /// <summary>
        /// Backing column for Acessibilidade; code reaches it only through the Boolean property
        /// below.
        /// </summary>
        [MaxLength(1)]
        [Column("Acessibilidade")]
        [JsonIgnore]
        private String AcessibilidadeTMP { get; set; }
        public virtual Boolean Acessibilidade { get { return UtilClasses.TransformaBoolean(AcessibilidadeTMP); } set { AcessibilidadeTMP = UtilClasses.TransformaBooleanString(value); } }
        [MaxLength(1)]
        [Column("Panico")]
        [JsonIgnore]
        private String PanicoTMP { get; set; }
        public virtual Boolean Panico { get { return UtilClasses.TransformaBoolean(PanicoTMP); } set { PanicoTMP = UtilClasses.TransformaBooleanString(value); } }

        [MaxLength(1)]
        [Column("Administrador")]
        [JsonIgnore]
        private String AdministradorTMP { get; set; }
        public virtual Boolean Administrador { get { return UtilClasses.TransformaBoolean(AdministradorTMP); } set { AdministradorTMP = UtilClasses.TransformaBooleanString(value); } }

        [MaxLength(250)]
        public virtual String Email { get; set; }

        [MaxLength(1)]
        [Column("Visitante")]
        [JsonIgnore]
        private String VisitanteTMP { get; set; }
        public virtual Boolean Visitante { get { return UtilClasses.TransformaBoolean(VisitanteTMP); } set { VisitanteTMP = UtilClasses.TransformaBooleanString(value); } }

        /// <summary>
        /// Data, HoraInicial and HoraFinal all start at UtilClasses.DataHoraMinima, the same value
        /// the constructors give unset dates in the other DTOs here.
        /// </summary>
        public virtual DateTime Data { get; set; }
        public virtual DateTime HoraInicial { get; set; }
        public virtual DateTime HoraFinal { get; set; }

        [MaxLength(50)]
        public virtual String TipoDocumento { get; set; }
        [MaxLength(50)]
        public virtual String Documento { get; set; }
        [MaxLength(250)]
        public virtual String Observacao { get; set; }
        [MaxLength(50)]
        public virtual String TAG { get; set; }

        /// <summary>
        /// Follows the same string-backed Boolean pattern as the other four flags.
        /// </summary>
        [MaxLength(1)]
        [Column("Utilizado")]
        [JsonIgnore]
        private String UtilizadoTMP { get; set; }
        public virtual Boolean Utilizado { get { return UtilClasses.TransformaBoolean(UtilizadoTMP); } set { UtilizadoTMP = UtilClasses.TransformaBooleanString(value); } }

        /// <summary>
        /// Private store behind DataCadastro, set to local DateTime.Now by both constructors.
        /// </summary>
        private DateTime _dataCadastro
        { get; set; }
        public virtual DateTime DataCadastro { get { return this._dataCadastro; } set { this._dataCadastro = value; } }
    }
}
