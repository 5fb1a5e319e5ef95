/*
 * Holds one row of PRO_BancoBateria: a client's battery bank, reached at a host and port that are
 * both kept as text. It also stores two one-character status fields, a percentage kept as text and
 * a registration timestamp. Both constructors set the same defaults, with every string empty
 * rather than null, and differ only in the key. The key is named Codigo in code but is stored and
 * serialized as CodigoBancoBateria. The remaining members are plain forwarding properties with
 * length caps.
 */
using Newtonsoft.Json;
using System;

namespace Rennerio.Classes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("PRO_BancoBateria")]
    public class PRO_BancoBateriaDTO
    {
        /// <summary>
        /// Defaults for a new record: codes at 0, all text empty, and DataCadastro stamped with the
        /// local time of construction.
        /// </summary>
        public PRO_BancoBateriaDTO()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.Descricao = string.Empty;
            this.HostIP = string.Empty;
            this.Porta = string.Empty;
            this.ConectadoAC = string.Empty;
            this.BateriaBaixa = string.Empty;
            this.Porcentagem = string.Empty;
            this.DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, with the key taken from pCodigo.
        /// </summary>
        public PRO_BancoBateriaDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.Descricao = string.Empty;
            this.HostIP = string.Empty;
            this.Porta = string.Empty;
            this.ConectadoAC = string.Empty;
            this.BateriaBaixa = string.Empty;
            this.Porcentagem = string.Empty;
            this.DataCadastro = System.DateTime.Now;
        }

        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _descricao { get; set; }
        private string _hostIP { get; set; }
        private string _porta { get; set; }
        private string _conectadoAC { get; set; }
        private string _bateriaBaixa { get; set; }
        private string _porcentagem { get; set; }
        private DateTime _dataCadastro { get; set; }


        /// <summary>
        /// Both the Column and JsonProperty attributes rename this key to CodigoBancoBateria, so
        /// table queries and JSON payloads use that name while code uses Codigo. Renaming one
        /// attribute without the other makes the stored and serialized names differ.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Schema.Column("CodigoBancoBateria")]
        [JsonProperty("CodigoBancoBateria")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value;  }
        }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string HostIP
        {
            get { return _hostIP; }
            set { _hostIP = value; }
        }
        /// <summary>
        /// The port is text with a 50-character cap, so nothing here enforces that it is numeric or
        /// within a port range.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        /// <summary>
        /// ConectadoAC and BateriaBaixa are each capped at one character, so each holds either a
        /// single-character code or the empty default.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        public virtual string ConectadoAC
        {
            get { return _conectadoAC; }
            set { _conectadoAC = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        public virtual string BateriaBaixa
        {
            get { return _bateriaBaixa; }
            set { _bateriaBaixa = value; }
        }

        /// <summary>
        /// The percentage is kept as text of up to 100 characters, so nothing here checks that it
        /// is numeric or falls between 0 and 100.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        public virtual string Porcentagem
        {
            get { return _porcentagem; }
            set { _porcentagem = value; }
        }


        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

    }
}
