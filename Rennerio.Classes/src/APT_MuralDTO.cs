/*
 * Represents a notice-board post for a client, with a title, message, posting time, active flag
 * and expiration time. Public virtual properties wrap private auto-properties, except Ativo. Ativo
 * presents a bool over a one-character string kept in the private AtivoTMP, mapped to column Ativo
 * and hidden from JSON. Both constructors start a post active, with empty texts and both
 * timestamps at UtilClasses.DataHoraMinima.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("APT_Mural")]
    public class APT_MuralDTO
    {

        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _titulo { get; set; }
        private string _descricao { get; set; }
        private DateTime _dataHora { get; set; }
        private string _ativo { get; set; }
        private DateTime _dataHoraExpiracao { get; set; }

        public APT_MuralDTO()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.Titulo = String.Empty;
            // Mensagem is backed by _descricao, so the field name differs from the property name.
            this.Mensagem = String.Empty;
            this.DataHora = UtilClasses.DataHoraMinima;
            // Runs the Ativo setter, which stores the converted text in AtivoTMP. A new post
            // therefore already has a stored active value.
            this.Ativo = true;
            this.DataExpiracao = UtilClasses.DataHoraMinima;
        }

        public APT_MuralDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.Titulo = String.Empty;
            this.Mensagem = String.Empty;
            this.DataHora = UtilClasses.DataHoraMinima;
            this.Ativo = true;
            this.DataExpiracao = UtilClasses.DataHoraMinima;
        }


        /// <summary>
        /// The key is stored in column CodigoMural and serialized under that name. The database
        /// supplies its value on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoMural")]
        [JsonProperty("CodigoMural")]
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


        [MaxLength(50)]
        public virtual string Titulo
        {
            get { return _titulo; }
            set { _titulo = value; }
        }


        /// <summary>
        /// Message text may hold up to 8000 characters.
        /// </summary>
        [MaxLength(8000)]
        public virtual string Mensagem
        {
            get { return _descricao; }
            set { _descricao = value; }
        }


        public virtual DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }

        /// <summary>
        /// AtivoTMP is the persisted one-character form, bound to the Ativo column. It is kept out
        /// of JSON so serialized output shows only the bool.
        /// </summary>
        [MaxLength(1)]
        [Column("Ativo")]
        [JsonIgnore]
        private string AtivoTMP
        {
            get { return _ativo; }
            set { _ativo = value; }
        }

        /// <summary>
        /// Each access converts through UtilClasses helpers with no caching: reads use
        /// TransformaBoolean on AtivoTMP, and writes store TransformaBooleanString(value).
        /// </summary>
        public virtual bool Ativo
        {
            get { return UtilClasses.TransformaBoolean(AtivoTMP); }
            set { AtivoTMP = UtilClasses.TransformaBooleanString(value); }
        }


        /// <summary>
        /// DataExpiracao wraps _dataHoraExpiracao. Its default is the same
        /// UtilClasses.DataHoraMinima placeholder used for DataHora.
        /// </summary>
        public virtual DateTime DataExpiracao
        {
            get { return _dataHoraExpiracao; }
            set { _dataHoraExpiracao = value; }
        }
    }
}
