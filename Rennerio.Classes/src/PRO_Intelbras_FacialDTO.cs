/*
 * Maps one row of its attributed table: a unit reached by host, port, user and password, with
 * model text, a last-access time, a biometric-collection status and a template string. Unlike most
 * entities here it does not use UtilClasses, so its starting time sentinel is DateTime.MinValue
 * itself. Every public property forwards to a private auto-property without conversion.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_Intelbras_Facial")]
    public class PRO_Intelbras_FacialDTO
    {
        private Int32 _codigo { get; set; }
        private Int32 _codigoCliente { get; set; }
        private String _descricao { get; set; }
        private String _host { get; set; }
        private String _porta { get; set; }
        private String _usuario { get; set; }
        private String _senha { get; set; }
        private String _modelo { get; set; }
        private DateTime _ultimoAcesso { get; set; }
        private String _statusColetaBio { get; set; }
        private String _template { get; set; }

        /// <summary>
        /// CodigoCliente is not assigned and keeps the Int32 default of 0. The other strings start
        /// empty, and UltimoAcesso starts at DateTime.MinValue.
        /// </summary>
        public PRO_Intelbras_FacialDTO()
        {
            Codigo = 0;
            Descricao = "";
            Host = "";
            Porta = "";
            Usuario = "";
            Senha = "";
            Modelo = String.Empty;
            DataCadastro = DateTime.Now;
            UltimoAcesso = DateTime.MinValue;
            StatusColetaBio = String.Empty;
            Template = String.Empty;
        }

        /// <summary>
        /// Same as the parameterless constructor, with the key taken from pCodigo.
        /// </summary>
        public PRO_Intelbras_FacialDTO(Int32 pCodigo)
        {
            Codigo = pCodigo;
            Descricao = "";
            Host = "";
            Porta = "";
            Usuario = "";
            Senha = "";
            Modelo = String.Empty;
            DataCadastro = DateTime.Now;
            UltimoAcesso = DateTime.MinValue;
            StatusColetaBio = String.Empty;
            Template = String.Empty;
        }

        /// <summary>
        /// This identity key is generated on insert. It has no Column attribute, so it maps as
        /// Codigo.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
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

        [MaxLength(255)]
        public virtual String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [MaxLength(255)]
        public virtual String Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Port, user and password all allow up to 255 characters, far more than the five used for
        /// the port on PRO_Int_PorteiroDTO and PRO_Int_Remote_MipDTO.
        /// </summary>
        [MaxLength(255)]
        public virtual String Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        [MaxLength(255)]
        public virtual String Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        [MaxLength(255)]
        public virtual String Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        /// <summary>
        /// Modelo, Template and StatusColetaBio carry no MaxLength, so their length is left to the
        /// mapped column.
        /// </summary>
        public virtual String Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }

        /// <summary>
        /// The template is held as a single string with no encoding or conversion in this class.
        /// </summary>
        public virtual String Template
        {
            get { return _template; }
            set { _template = value; }
        }

        public virtual String StatusColetaBio
        {
            get { return _statusColetaBio; }
            set { _statusColetaBio = value; }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// DateTime.MinValue is earlier than any real timestamp, so any recorded access compares
        /// later than the initial value.
        /// </summary>
        public virtual DateTime UltimoAcesso
        {
            get { return _ultimoAcesso; }
            set { _ultimoAcesso = value; }
        }
    }
}
