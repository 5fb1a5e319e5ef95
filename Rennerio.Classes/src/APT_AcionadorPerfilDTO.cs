/*
 * Maps one row of APT_AcionadorPerfil, which links a client code and an acionador code to a
 * profile name of up to 50 characters, with an identity key and a creation time. Three
 * constructors take no arguments, the key only, or the key plus acionador and profile. The first
 * two default Perfil to "COMUM".
 */
using System;
using Rennerio.Classes.Base;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Classes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("APT_AcionadorPerfil")]
    public class APT_AcionadorPerfilDTO
    {
        public APT_AcionadorPerfilDTO()
        {
            Codigo =                                    0;
            CodigoAcionador =                           0;
            Perfil =                                    "COMUM";
            DataCadastro =                              DateTime.Now;
        }

        public APT_AcionadorPerfilDTO(Int32 codigo)
        {
            Codigo =                                    codigo;
            CodigoAcionador =                           0;
            Perfil =                                    "COMUM";
            DataCadastro =                              DateTime.Now;
        }

        /// <summary>
        /// The only constructor that sets CodigoAcionador and Perfil from arguments; a null perfil
        /// is accepted here even though Perfil is Required, because the attributes are checked only
        /// when a validator runs.
        /// </summary>
        public APT_AcionadorPerfilDTO(int codigo, int codigoAcionador, String perfil)
        {
            Codigo =                                    codigo;
            CodigoAcionador =                           codigoAcionador;
            Perfil =                                    perfil;
            DataCadastro =                              DateTime.Now;
        }

        [Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public virtual Int32 Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        Int32 _codigo { get; set; }

        /// <summary>
        /// No constructor sets CodigoCliente, so it stays 0 until assigned; Required on a plain int
        /// never fails validation, since an int cannot be null.
        /// </summary>
        [Required]
        public virtual Int32 CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }
        Int32 _codigoCliente { get; set; }

        [Required]
        public virtual Int32 CodigoAcionador
        {
            get { return _codigoAcionador; }
            set { _codigoAcionador = value; }
        }
        Int32 _codigoAcionador { get; set; }
        
        [MaxLength(50)]
        [Required]
        public virtual String Perfil
        {
            get { return _perfil; }
            set { _perfil = value; }
        }
        String _perfil { get; set; }
        System.DateTime _dataCadastro { get; set; }
        public virtual System.DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
