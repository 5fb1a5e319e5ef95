/*
 * Maps an employee absence to the RH_Ausencias table and to JSON. It holds an identity key
 * serialized as CodigoAusencia, the employee code, start and end date-times, a two-character
 * status and a long free-text note. Both constructors set the dates to UtilClasses.DataHoraMinima
 * and the strings to empty, so no property starts null. Unlike the PTL classes, it keeps no
 * creation timestamp.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe de mapeamento das Ausencias
    /// </summary>
    [Table("RH_Ausencias")]
    public class RH_AusenciasDTO
    {
        #region Atributos
        private int _codigo { get; set; }
        private int _codigoFuncionario { get; set; }
        private DateTime _dataHoraInicial { get; set; }
        private DateTime _dataHoraFinal { get; set; }
        private string _status { get; set; }
        private string _observacao { get; set; }  
        #endregion

        #region Construtor
        public RH_AusenciasDTO()
        {
            this.Codigo = 0;
            this.CodigoFuncionario = 0;
            // Both ends start at the same minimum value, so a new absence has zero length until
            // real times are assigned.
            this.DataHoraInicial = UtilClasses.DataHoraMinima;
            this.DataHoraFinal = UtilClasses.DataHoraMinima;
            this.Status = String.Empty;
            this.Observacao = String.Empty;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, with the key taken from pCodigo.
        /// </summary>
        public RH_AusenciasDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoFuncionario = 0;
            this.DataHoraInicial = UtilClasses.DataHoraMinima;
            this.DataHoraFinal = UtilClasses.DataHoraMinima;
            this.Status = String.Empty;
            this.Observacao = String.Empty;
        }
        #endregion

        #region Atributos

        /// <summary>
        /// Codigo da ausencia
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoAusencia")]
        [JsonProperty("CodigoAusencia")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        /// <summary>
        /// Codigo do funcionário
        /// </summary>
        public virtual int CodigoFuncionario
        {
            get { return _codigoFuncionario; }
            set { _codigoFuncionario = value; }
        }

        /// <summary>
        /// Data e hora inicial da ausencia
        /// </summary>
        public virtual DateTime DataHoraInicial
        {
            get { return _dataHoraInicial; }
            set { _dataHoraInicial = value; }
        }

        /// <summary>
        /// Data e hora final da ausencia
        /// </summary>
        public virtual DateTime DataHoraFinal
        {
            // Start and end have independent plain setters, so this class does not require the end
            // to fall after the start.
            get { return _dataHoraFinal; }
            set { _dataHoraFinal = value; }
        }

        /// <summary>
        /// Status detalhado da ausencia
        /// </summary>
        [MaxLength(2)]
        public virtual string Status
        {
            // The column holds at most two characters, so the status is stored as a short code
            // rather than descriptive text.
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Observação da ausência
        /// </summary>
        [MaxLength(7050)]
        public virtual string Observacao
        {
            // The note column allows up to 7050 characters.
            get { return _observacao; }
            set { _observacao = value; }
        }

        #endregion

    }
}
