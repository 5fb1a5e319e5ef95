/*
 * Maps one row of the PRO_Link table: a client's network link with operator, speed, local and
 * public IP, modem credentials, type, description and three Boolean flags. Unlike the other
 * entities, it keeps values in plain private fields. Its constructors set only DataCadastro and,
 * in one case, the key, so every string starts null and every flag false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_Link")]
    public class PRO_LinkDTO
    {
        /// <summary>
        /// These are plain fields, not auto-properties, so they take the CLR defaults: 0, null and
        /// false.
        /// </summary>
        private Int32 _codigo;
        private Int32 _codigoCliente;
        private String _operadora;
        private String _velocidade;
        private String _ipLocal;
        private String _usuarioModem;
        private String _senhaModem;
        private String _tipo;
        private String _descricao;
        private String _ipPublico;
        private Boolean _primario;
        private Boolean _secundario;
        private Boolean _outros;

        /// <summary>
        /// Only the registration time is set here. Callers must assign any string before relying on
        /// it being non-null.
        /// </summary>
        public PRO_LinkDTO()
        {
            this.DataCadastro = DateTime.Now;
        }

        public PRO_LinkDTO(Int32 pCodigo)
        {
            this.Codigo = pCodigo;
            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// This identity key is generated on insert. The pCodigo constructor is the only place this
        /// class sets it.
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

        [MaxLength(200)]
        public virtual String Operadora
        {
            get { return _operadora; }
            set { _operadora = value; }
        }

        [MaxLength(100)]
        public virtual String Velocidade
        {
            get { return _velocidade; }
            set { _velocidade = value; }
        }

        /// <summary>
        /// IPLocal and IPPublico are free text of up to 100 characters, and no address format is
        /// checked here.
        /// </summary>
        [MaxLength(100)]
        public virtual String IPLocal
        {
            get { return _ipLocal; }
            set { _ipLocal = value; }
        }

        [MaxLength(50)]
        public virtual String UsuarioModem
        {
            get { return _usuarioModem; }
            set { _usuarioModem = value; }
        }

        [MaxLength(50)]
        public virtual String SenhaModem
        {
            get { return _senhaModem; }
            set { _senhaModem = value; }
        }

        [MaxLength(100)]
        public virtual String Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        [MaxLength(150)]
        public virtual String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [MaxLength(100)]
        public virtual String IPPublico
        {
            get { return _ipPublico; }
            set { _ipPublico = value; }
        }

        /// <summary>
        /// Primario, Secundario and Outros are three independent flags, and the class does not stop
        /// more than one from being true at once.
        /// </summary>
        public virtual Boolean Primario
        {
            get { return _primario; }
            set { _primario = value; }
        }

        public virtual Boolean Secundario
        {
            get { return _secundario; }
            set { _secundario = value; }
        }

        public virtual Boolean Outros
        {
            get { return _outros; }
            set { _outros = value; }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
