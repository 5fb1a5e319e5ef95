/*
 * Holds one device record for the PRO_IntelbrasLPR table: host, port, serial, direction,
 * credentials, model and the time of its last event, tied to a customer. Both constructors make
 * every string non-null and preset Direcao to "ENTRADA". They stamp DataCadastro with local time
 * and put DateTime.MinValue in DataHoraUltimoEvento.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_IntelbrasLPR")]
    public class PRO_IntelbrasLPRDTO
    {
        /// <summary>
        /// DataHoraUltimoEvento starts at DateTime.MinValue, which compares earlier than any real
        /// event time. A newly built record therefore sorts before any device that has already
        /// logged an event.
        /// </summary>
        public PRO_IntelbrasLPRDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Descricao = "";
            Host = "";
            Porta = "";
            Serial = "";
            Direcao = "ENTRADA";
            Usuario = "";
            Senha = "";
            Modelo = "";
            DataCadastro = DateTime.Now;
            DataHoraUltimoEvento = DateTime.MinValue;
        }

        /// <summary>
        /// Uses the same defaults as the parameterless constructor with the caller's key. Any
        /// change to a default must be made in both.
        /// </summary>
        public PRO_IntelbrasLPRDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            Descricao = "";
            Host = "";
            Porta = "";
            Serial = "";
            Direcao = "ENTRADA";
            Usuario = "";
            Senha = "";
            Modelo = "";
            DataCadastro = DateTime.Now;
            DataHoraUltimoEvento = DateTime.MinValue;
        }

        int _codigo { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        int _codigoCliente { get; set; }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        string _descricao { get; set; }

        [MaxLength(250)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        string _host { get; set; }

        [MaxLength(150)]
        public virtual string Host
        {
            get { return _host; }
            set { _host = value; }
        }

        string _porta { get; set; }

        [MaxLength(5)]
        public virtual string Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        string _serial { get; set; }

        [MaxLength(50)]
        public virtual string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }

        /// <summary>
        /// Direcao is free text of up to 50 characters. "ENTRADA" is only the default, and nothing
        /// here limits the property to that value.
        /// </summary>
        string _direcao { get; set; }

        [MaxLength(50)]
        public virtual string Direcao
        {
            get { return _direcao; }
            set { _direcao = value; }
        }

        string _usuario { get; set; }

        [MaxLength(50)]
        public virtual string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        string _senha { get; set; }

        [MaxLength(50)]
        public virtual string Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        /// <summary>
        /// Modelo is the only text property in this class without [MaxLength], so no length is
        /// declared for it here.
        /// </summary>
        string _modelo { get; set; }

        public virtual string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }

        DateTime _dataCadastro { get; set; }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// Both constructors set this to DateTime.MinValue rather than to the creation time.
        /// </summary>
        DateTime _dataHoraUltimoEvento { get; set; }

        public virtual DateTime DataHoraUltimoEvento
        {
            get { return _dataHoraUltimoEvento; }
            set { _dataHoraUltimoEvento = value; }
        }
    }
}
