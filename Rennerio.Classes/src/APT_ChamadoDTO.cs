/*
 * Describes a service call opened for an apartment: who it is addressed to, its type and status,
 * when it happened and which user opened it. Public virtual properties wrap private
 * auto-properties, and MaxLength attributes bound the string members. Both constructors set the
 * same text defaults. A new call therefore starts addressed to MANUTENÇÃO, with status ABERTO and
 * type CORREÇÃO. DataHora sits at UtilClasses.DataHoraMinima until a real time is assigned.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("APT_Chamado")]
    public class APT_ChamadoDTO
    {

        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _numeroApartamento { get; set; }
        private string _destinado { get; set; }
        private DateTime _dataHora { get; set; }
        private string _status { get; set; }
        private string _tipo { get; set; }
        private string _usuarioAbriu { get; set; }

        public APT_ChamadoDTO()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.NumeroApartamento = String.Empty;
            // These literal defaults must fit their MaxLength limits. For example, ABERTO uses 6
            // of the 10 characters Status allows.
            this.Destinado = "MANUTENÇÃO";
            this.DataHora = UtilClasses.DataHoraMinima;
            this.Status = "ABERTO";
            this.Tipo = "CORREÇÃO";
            // UsuarioAbriu starts empty rather than null, so the string is always present after
            // either constructor.
            this.UsuarioAbriu = "";
        }

        public APT_ChamadoDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.NumeroApartamento = String.Empty;
            this.Destinado = "MANUTENÇÃO";
            this.DataHora = UtilClasses.DataHoraMinima;
            this.Status = "ABERTO";
            this.Tipo = "CORREÇÃO";
            this.UsuarioAbriu = "";
        }


        /// <summary>
        /// The key is named Codigo in code but is stored in column CodigoChamado and serialized to
        /// JSON as CodigoChamado. Queries and clients must use CodigoChamado, and the database
        /// assigns the value on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoChamado")]
        [JsonProperty("CodigoChamado")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }


        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }


        /// <summary>
        /// Apartment numbers longer than 5 characters fail MaxLength validation.
        /// </summary>
        [MaxLength(5)]
        public virtual string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }


        [MaxLength(50)]
        public virtual string Destinado
        {
            get { return _destinado; }
            set { _destinado = value; }
        }


        public virtual DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }


        /// <summary>
        /// Status is limited to 10 characters, so any new status text longer than that fails
        /// validation.
        /// </summary>
        [MaxLength(10)]
        public virtual string Status
        {
            get { return _status; }
            set { _status = value; }
        }


        [MaxLength(100)]
        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// Holds the opening user's name as text up to 50 characters, not as a user number.
        /// </summary>
        [MaxLength(50)]
        public virtual string UsuarioAbriu
        {
            get { return _usuarioAbriu; }
            set { _usuarioAbriu = value; }
        }
    }
}
