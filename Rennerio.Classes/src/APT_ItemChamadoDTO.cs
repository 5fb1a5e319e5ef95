/*
 * Holds one message in a service call's exchange: the call number it belongs to, when it was sent,
 * the text and who sent it. Public virtual properties wrap private auto-properties. Both
 * constructors default the sender to CLIENTE, the text to empty and DataHora to
 * UtilClasses.DataHoraMinima, differing only in Codigo.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("APT_ItemChamado")]
    public class APT_ItemChamadoDTO
    {

        private int _codigo { get; set; }
        private int _codigoChamado { get; set; }
        private DateTime _dataHora { get; set; }
        private string _mensagem { get; set; }
        private string _enviadoPor { get; set; }

        public APT_ItemChamadoDTO()
        {
            this.Codigo = 0;
            this.CodigoChamado = 0;
            this.DataHora = UtilClasses.DataHoraMinima;
            this.Mensagem = string.Empty;
            this.EnviadoPor = "CLIENTE";
        }

        public APT_ItemChamadoDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoChamado = 0;
            this.DataHora = UtilClasses.DataHoraMinima;
            this.Mensagem = string.Empty;
            this.EnviadoPor = "CLIENTE";
        }


        /// <summary>
        /// Stored in column CodigoItemChamado and serialized under that name. The database assigns
        /// the value on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoItemChamado")]
        [JsonProperty("CodigoItemChamado")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }


        /// <summary>
        /// Carries the same number that APT_ChamadoDTO stores in its CodigoChamado column. It is
        /// held as a plain int with no reference to a call object.
        /// </summary>
        public virtual int CodigoChamado
        {
            get { return _codigoChamado; }
            set { _codigoChamado = value; }
        }


        public virtual DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }


        /// <summary>
        /// Message text may hold up to 4000 characters; anything longer fails MaxLength validation.
        /// </summary>
        [MaxLength(4000)]
        public virtual string Mensagem
        {
            get { return _mensagem; }
            set { _mensagem = value; }
        }


        /// <summary>
        /// EnviadoPor is free text up to 50 characters. CLIENTE is only its default, and the class
        /// allows any other value.
        /// </summary>
        [MaxLength(50)]
        public virtual string EnviadoPor
        {
            get { return _enviadoPor; }
            set { _enviadoPor = value; }
        }
    }
}
