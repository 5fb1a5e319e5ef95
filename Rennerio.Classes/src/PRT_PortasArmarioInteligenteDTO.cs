/*
 * Describes one door of a PRT_PortasArmarioInteligente row: its NumeroOrdem, size, status and
 * description, plus the client, CodigoAcionador and CodigoEncomenda codes tied to it. Both
 * constructors put a new door in the same starting state: status LIVRE, size PEQUENA, NumeroOrdem
 * "01" and CodigoEncomenda 0. They differ only in whether the key is preset.
 */
using System;

namespace Rennerio.Classes
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("PRT_PortasArmarioInteligente")]
    public class PRT_PortasArmarioInteligenteDTO
    {
        private int _codigo { get; set; }
        private string _numeroOrdem { get; set; }
        private int _codigoCliente { get; set; }
        private string _descricao { get; set; }
        private string _tamanho { get; set; }
        private int _codigoAcionador { get; set; }
        private string _status { get; set; }
        private int _codigoEncomenda { get; set; }

        /// <summary>
        /// CodigoAcionador is not assigned here and keeps the int default of 0.
        /// </summary>
        public PRT_PortasArmarioInteligenteDTO()
        {
            Codigo = 0;
            // NumeroOrdem is a string, so "01" keeps its leading zero. Any value must fit the
            // 10-character limit.
            NumeroOrdem = "01";
            CodigoCliente = 0;
            Descricao = string.Empty;
            // Status and Tamanho are plain strings and are not checked against any fixed set of
            // values. "PEQUENA" has 7 characters and fits the 10-character limit on Tamanho, but a
            // size name longer than 10 would exceed it.
            Status = "LIVRE";
            Tamanho = "PEQUENA";
            // CodigoEncomenda starts at 0 in both constructors.
            CodigoEncomenda = 0;
            DataCadastro = DateTime.Now;
        }

        public PRT_PortasArmarioInteligenteDTO(int pCodigo)
        {
            Codigo = pCodigo;
            NumeroOrdem = "01";
            CodigoCliente = 0;
            Descricao = string.Empty;
            Status = "LIVRE";
            Tamanho = "PEQUENA";
            CodigoEncomenda = 0;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// The Identity option marks this key as generated by the database. The pCodigo constructor
        /// only presets it in memory.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return this._codigo; }
            set { this._codigo = value; }
        }

        [MaxLength(10)]
        public virtual string NumeroOrdem
        {
            get { return this._numeroOrdem; }
            set { this._numeroOrdem = value; }
        }

        public virtual int CodigoCliente
        {
            get { return this._codigoCliente; }
            set { this._codigoCliente = value; }
        }

        [MaxLength(150)]
        public virtual string Descricao
        {
            get { return this._descricao; }
            set { this._descricao = value; }
        }

        public virtual int CodigoAcionador
        {
            get { return this._codigoAcionador; }
            set { this._codigoAcionador = value; }
        }

        [MaxLength(50)]
        public virtual string Status
        {
            get { return this._status; }
            set { this._status = value; }
        }

        [MaxLength(10)]
        public virtual string Tamanho
        {
            get { return this._tamanho; }
            set { this._tamanho = value; }
        }

        public virtual int CodigoEncomenda
        {
            get { return this._codigoEncomenda; }
            set { this._codigoEncomenda = value; }
        }

        /// <summary>
        /// System.DateTime is fully qualified here but is the same type as DateTime. It is set to
        /// local time at construction.
        /// </summary>
        private System.DateTime _dataCadastro { get; set; }
        public virtual System.DateTime DataCadastro
        {
            get { return this._dataCadastro; }
            set { this._dataCadastro = value; }
        }
    }
}
