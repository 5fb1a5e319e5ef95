/*
 * Maps one row of the PRO_Int_Porteiro table: a unit addressed by host IP and port, with user and
 * password, a separate opening password, a last-passage time, model and MAC. Public properties are
 * thin virtual wrappers over private auto-properties. Apart from the generated key, nothing here
 * validates or converts values. Both constructors set the same defaults and differ only in the
 * starting key.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_Int_Porteiro")]
    public class PRO_Int_PorteiroDTO
    {
        private Int32 _codigo { get; set; }
        private Int32 _codigoCliente { get; set; }
        private String _descricao { get; set; }
        private String _hostIP { get; set; }
        private String _porta { get; set; }
        private String _usuario { get; set; }
        private String _senha { get; set; }
        private String _senhaAbertura { get; set; }
        private DateTime _ultimaPassagem { get; set; }
        private String _modelo { get; set; }
        private String _mac { get; set; }
        
        /// <summary>
        /// Strings start empty rather than null, and UltimaPassagem starts at the
        /// UtilClasses.DataHoraMinima value.
        /// </summary>
        public PRO_Int_PorteiroDTO()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.Descricao = "";
            this.HostIP = "";
            this.Porta = "";
            this.Usuario = "";
            this.Senha = "";
            this.UltimaPassagem = UtilClasses.DataHoraMinima;
            this.SenhaAbertura = "";
            this.DataCadastro = DateTime.Now;
        }

        public PRO_Int_PorteiroDTO(Int32 pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.Descricao = "";
            this.HostIP = "";
            this.Porta = "";
            this.Usuario = "";
            this.Senha = "";
            this.UltimaPassagem = UtilClasses.DataHoraMinima;
            this.SenhaAbertura = "";
            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// This identity key is generated on insert and exposed as CodigoPorteiro in both the table
        /// column and JSON.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoPorteiro")]
        [JsonProperty("CodigoPorteiro")]
        public virtual Int32 Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public virtual Int32 CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        [MaxLength(250)]
        public virtual String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [MaxLength(50)]
        public virtual String HostIP
        {
            get { return _hostIP; }
            set { _hostIP = value; }
        }

        /// <summary>
        /// The port is kept as text, and five characters fit any TCP port up to 65535.
        /// </summary>
        [MaxLength(5)]
        public virtual String Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        [MaxLength(20)]
        public virtual String Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        [MaxLength(20)]
        public virtual String Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        /// <summary>
        /// Starts at UtilClasses.DataHoraMinima rather than the current time, unlike DataCadastro.
        /// </summary>
        public virtual DateTime UltimaPassagem
        {
            get { return _ultimaPassagem; }
            set { _ultimaPassagem = value; }
        }

        /// <summary>
        /// Kept apart from Senha. Both are limited to 20 characters and start empty.
        /// </summary>
        [MaxLength(20)]
        public virtual String SenhaAbertura
        {
            get { return _senhaAbertura; }
            set { _senhaAbertura = value; }
        }

        /// <summary>
        /// Neither Modelo nor Mac is set by the constructors, so both are null on a new instance
        /// until assigned.
        /// </summary>
        [MaxLength(120)]
        public virtual String Modelo { get => _modelo; set => _modelo = value; }
        [MaxLength(220)]
        public virtual String Mac { get => _mac; set => _mac = value; }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
