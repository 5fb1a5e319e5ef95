/*
 * Maps table APT_Usuario_Notification, where each row links a client and a user to a device key
 * and a Firebase key. It has no JSON attributes, so Newtonsoft uses the property names as they
 * are. The constructors set only DataCadastro, plus the key in the second one. Every other string
 * is left null and every other number left at 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("APT_Usuario_Notification")]
    public class APT_Usuario_NotificationDTO
    {
        /// <summary>
        /// Sets only DataCadastro, to the current local time. KeyDispositivo and KeyFirebase
        /// therefore start as null, not as empty strings.
        /// </summary>
        public APT_Usuario_NotificationDTO()
        {
            DataCadastro = DateTime.Now;
        }
        /// <summary>
        /// Presets the key to pCodigo and stamps DataCadastro. Every other member keeps its
        /// language default.
        /// </summary>
        public APT_Usuario_NotificationDTO(int pCodigo)
        {
            Codigo = pCodigo;
            DataCadastro = DateTime.Now;
        }

        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private int _codigoUsuario { get; set; }
        private string _keyDispositivo { get; set; }
        private string _keyFirebase { get; set; }
        private DateTime _dataCadastro { get; set; }


        /// <summary>
        /// This is the identity key generated by the database. It has no Column attribute, so it is
        /// not renamed like the keys of other entities.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }
        public virtual int CodigoCliente { get { return _codigoCliente; } set { _codigoCliente = value; } }
        public virtual int CodigoUsuario { get { return _codigoUsuario; } set { _codigoUsuario = value; } }
        /// <summary>
        /// Each key allows up to 255 characters. Nothing here checks that a value is present or
        /// unique.
        /// </summary>
        [MaxLength(255)]
        public virtual string KeyDispositivo { get { return _keyDispositivo; } set { _keyDispositivo = value; } }
        [MaxLength(255)]
        public virtual string KeyFirebase { get { return _keyFirebase; } set { _keyFirebase = value; } }
        public virtual DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
