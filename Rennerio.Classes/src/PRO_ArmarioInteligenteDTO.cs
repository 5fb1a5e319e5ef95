/*
 * Maps a smart-locker record to a table whose name keeps the DTO suffix. It stores the client, the
 * locker reference, a description, a brand, credentials and the time data was last received. Each
 * public property forwards to a private auto-property. There are no string length annotations, and
 * the single constructor sets the defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_ArmarioInteligenteDTO")]
    public class PRO_ArmarioInteligenteDTO
    {
        /// <summary>
        /// Sets the numbers to zero, the strings to empty, and DataCadastro to the current local
        /// time. UltimoRecebimento is not assigned, so it starts at default(DateTime).
        /// </summary>
        public PRO_ArmarioInteligenteDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            CodigoArmarioNorriren = 0;
            Descricao = string.Empty;
            Marca = string.Empty;
            Usuario = string.Empty;
            Senha = string.Empty;
            DataCadastro = DateTime.Now;
        }

        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private int _codigoArmarioNorriren { get; set; }
        private string _descricao { get; set; }
        private string _marca { get; set; }
        private string _usuario { get; set; }
        private string _senha { get; set; }
        private DateTime _ultimoRecebimento { get; set; }
        private DateTime _dataCadastro { get; set; }


        /// <summary>
        /// This is the identity key generated by the database. It has no Column or JSON renaming.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }
        public virtual int CodigoCliente { get { return _codigoCliente; } set { _codigoCliente = value; } }
        /// <summary>
        /// CodigoArmarioNorriren is the integer locker reference, kept apart from the local key
        /// Codigo.
        /// </summary>
        public virtual int CodigoArmarioNorriren { get { return _codigoArmarioNorriren; } set { _codigoArmarioNorriren = value; } }
        public virtual string Descricao { get { return _descricao; } set { _descricao = value; } }
        public virtual string Marca { get { return _marca; } set { _marca = value; } }
        public virtual string Usuario { get { return _usuario; } set { _usuario = value; } }
        public virtual string Senha { get { return _senha; } set { _senha = value; } }
        /// <summary>
        /// UltimoRecebimento is independent of DataCadastro. Nothing in this class updates it when
        /// data arrives.
        /// </summary>
        public virtual DateTime UltimoRecebimento { get { return _ultimoRecebimento; } set { _ultimoRecebimento = value; } }
        public virtual DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
