/*
 * Maps table PRO_AlphaLPR, where each row describes a networked device registered for a client. It
 * stores the host, port, serial number, direction and a link to a trigger code. Each public
 * property forwards to a private auto-property, and MaxLength annotations limit the strings. Both
 * constructors set identical defaults, with the key as the only difference.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_AlphaLPR")]
    public class PRO_AlphaLPRDTO
    {
        /// <summary>
        /// Sets every value to zero or empty, except Direcao, which starts as "ENTRADA", and
        /// DataCadastro, which gets the current local time.
        /// </summary>
        public PRO_AlphaLPRDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Descricao = "";
            CodigoAcionador = 0;
            Host = "";
            Porta = "";
            Serial = "";
            Direcao = "ENTRADA";
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Sets the same defaults as the parameterless constructor, but the key comes from pCodigo.
        /// </summary>
        public PRO_AlphaLPRDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            Descricao = "";
            CodigoAcionador = 0;
            Host = "";
            Porta = "";
            Serial = "";
            Direcao = "ENTRADA";
            DataCadastro = DateTime.Now;
        }

        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _descricao { get; set; }
        private int _codigoAcionador { get; set; }
        private string _host { get; set; }
        private string _porta { get; set; }
        private string _serial { get; set; }
        private string _direcao { get; set; }
        private DateTime _dataCadastro { get; set; }

        /// <summary>
        /// This is the identity key generated by the database. It has no Column or JSON renaming.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }
        public virtual int CodigoCliente { get { return _codigoCliente; } set { _codigoCliente = value; } }
        [MaxLength(250)]
        public virtual string Descricao { get { return _descricao; } set { _descricao = value; } }
        public virtual int CodigoAcionador { get { return _codigoAcionador; } set { _codigoAcionador = value; } }
        [MaxLength(150)]
        public virtual string Host { get { return _host; } set { _host = value; } }
        /// <summary>
        /// Porta is stored as text of at most 5 characters. That is enough for any TCP port written
        /// in decimal, since 65535 has five digits. No numeric check is made here.
        /// </summary>
        [MaxLength(5)]
        public virtual string Porta { get { return _porta; } set { _porta = value; } }
        [MaxLength(50)]
        public virtual string Serial { get { return _serial; } set { _serial = value; } }
        /// <summary>
        /// Direcao is free text of up to 50 characters. "ENTRADA" is only its starting value, and
        /// no other value is rejected.
        /// </summary>
        [MaxLength(50)]
        public virtual string Direcao { get { return _direcao; } set { _direcao = value; } }
        public virtual DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
