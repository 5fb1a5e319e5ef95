/*
 * Maps one row of PRT_Visita: visitor and client codes, the apartment, the visit time, expiry
 * time, DataHoraBaixa, free text and a visit type. VisitaRealizada is stored through a private
 * one-character string column using the UtilClasses conversion helpers, like the flags in the
 * other DTOs. The constructors fill DataHoraVisita, DataHoraExpiracao and DataCadastro from
 * separate DateTime.Now calls and set DataHoraBaixa to UtilClasses.DataHoraMinima.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json;
using Rennerio.Classes.Base;

namespace Rennerio.Classes
{
    [Table("PRT_Visita")]
    public class PRT_VisitaDTO
    {
        /// <summary>
        /// DataHoraVisita and DataHoraExpiracao come from separate DateTime.Now reads, so they may
        /// differ by a few ticks. A caller that needs a later expiry must set it.
        /// </summary>
        public PRT_VisitaDTO()
        {
            Codigo = 0;
            CodigoVisitante = 0;
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            DataHoraVisita = DateTime.Now;
            Observacao = string.Empty;
            TipoDeVisita = string.Empty;
            VisitaRealizada = false;
            DataHoraExpiracao = DateTime.Now;
            DataHoraBaixa = UtilClasses.DataHoraMinima;

            DataCadastro = DateTime.Now;
        }
        /// <summary>
        /// Same defaults as the parameterless constructor, keeping the given key.
        /// </summary>
        public PRT_VisitaDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoVisitante = 0;
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            DataHoraVisita = DateTime.Now;
            Observacao = string.Empty;
            TipoDeVisita = string.Empty;
            VisitaRealizada = false;
            DataHoraExpiracao = DateTime.Now;
            DataHoraBaixa = UtilClasses.DataHoraMinima;

            DataCadastro = DateTime.Now;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoVisita")]
        [JsonProperty("CodigoVisita")]
        public virtual Int32 Codigo
        { get; set; }
        public virtual Int32 CodigoVisitante
        { get; set; }
        public virtual Int32 CodigoCliente
        { get; set; }
        [MaxLength(5)]
        public virtual string NumeroApartamento
        { get; set; }
        public virtual DateTime DataHoraVisita
        { get; set; }

        [MaxLength(6550)]
        public virtual string Observacao
        { get; set; }
        [MaxLength(50)]
        public virtual string TipoDeVisita
        { get; set; }
        /// <summary>
        /// Backing column for VisitaRealizada, hidden from JSON so only the Boolean is exchanged.
        /// </summary>
        [MaxLength(1)]
        [Column("VisitaRealizada")]
        [JsonIgnore]
        private string VisitaRealizadaTMP
        { get; set; }
        public virtual Boolean VisitaRealizada { get { return UtilClasses.TransformaBoolean(VisitaRealizadaTMP); } set { VisitaRealizadaTMP = UtilClasses.TransformaBooleanString(value); } }
        public virtual DateTime DataHoraExpiracao
        { get; set; }
        /// <summary>
        /// Starts at UtilClasses.DataHoraMinima and keeps that value until a caller assigns
        /// another.
        /// </summary>
        public virtual DateTime DataHoraBaixa
        { get; set; }

        /// <summary>
        /// Not set by either constructor, so it is 0 until assigned.
        /// </summary>
        public virtual Int32 CodigoPrevisaoSCond
        { get; set; }

        private DateTime _dataCadastro
        { get; set; }
        public virtual DateTime DataCadastro { get { return this._dataCadastro; } set { this._dataCadastro = value; } }
    }
}
