/*
 * Holds one row of the PRT_Int_Usuario table. For a client it stores an apartment number as text,
 * a user number, a name, a short Senha string, a one-character status and a profile, plus a
 * creation timestamp. Values pass unchanged between the public virtual properties and private
 * auto-properties. Both constructors set the text members to empty strings, Numero to 1, Status to
 * A and DataCadastro to the local time. The key is written to the CodigoUsuario column and JSON
 * name.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe PRT_Int_UsuarioDTO
    /// </summary>
    [Table("PRT_Int_Usuario")]
    public class PRT_Int_UsuarioDTO
    {
        private int _codigo { get; set; } //[PK] 
        private int _codigoCliente { get; set; } //[FK] 
        private string _numeroApartamento { get; set; }
        private int _numero { get; set; }
        private string _nome { get; set; }
        private string _senha { get; set; }
        private string _status { get; set; }
        private string _perfil { get; set; }

        public PRT_Int_UsuarioDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            NumeroApartamento = "";
            // Numero starts at 1, while the other integer members start at 0.
            Numero = 1;
            Nome = "";
            Senha = "";
            Status = "A";
            Perfil = string.Empty;
            DataCadastro = System.DateTime.Now;
        }

        public PRT_Int_UsuarioDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            NumeroApartamento = "";
            Numero = 1;
            Nome = "";
            Senha = "";
            Status = "A";
            Perfil = string.Empty;
            DataCadastro = System.DateTime.Now;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoUsuario")]
        [JsonProperty("CodigoUsuario")]
        public virtual int Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                _codigo = value;
            }
        }

        public virtual int CodigoCliente
        {
            get
            {
                return _codigoCliente;
            }
            set
            {
                _codigoCliente = value;
            }
        }

        /// <summary>
        /// NumeroApartamento is text of at most five characters by annotation, so a value such as
        /// 101A fits. The setter itself does not enforce the limit.
        /// </summary>
        [MaxLength(5)]
        public virtual string NumeroApartamento
        {
            get
            {
                return _numeroApartamento;
            }
            set
            {
                _numeroApartamento = value;
            }
        }

        public virtual int Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                _numero = value;
            }
        }

        [MaxLength(34)]
        public virtual string Nome
        {
            get
            {
                return _nome;
            }
            set
            {
                _nome = value;
            }
        }

        /// <summary>
        /// Senha is stored exactly as given, with up to three characters by annotation. The setter
        /// does no conversion or length check.
        /// </summary>
        [MaxLength(3)]
        public virtual string Senha
        {
            get
            {
                return _senha;
            }
            set
            {
                _senha = value;
            }
        }

        [MaxLength(1)]
        public virtual string Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// Perfil starts as string.Empty, the same value as the "" used for the other text members.
        /// </summary>
        [MaxLength(100)]
        public virtual string Perfil
        {
            get
            {
                return _perfil;
            }
            set
            {
                _perfil = value;
            }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get
            {
                return _dataCadastro;
            }
            set
            {
                _dataCadastro = value;
            }
        }
    }
}
