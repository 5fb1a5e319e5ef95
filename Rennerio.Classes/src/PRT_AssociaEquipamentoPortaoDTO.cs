/*
 * Holds one row of PRT_AssociaEquipamentoPortao, linking a client's gate (CodigoPortao) to a piece
 * of equipment by type and code. It also carries four reader flags, a short address string and a
 * registration timestamp. The only constructor is parameterless, so the key can be set only
 * through the property. The class does not derive from UtilClasses. Every public property forwards
 * to a private auto-property without checks.
 */
using Rennerio.Classes.Base;
using System;

namespace Rennerio.Classes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("PRT_AssociaEquipamentoPortao")]
    public class PRT_AssociaEquipamentoPortaoDTO
    {
        /// <summary>
        /// Defaults for a new association: codes at 0, type and description empty, all four reader
        /// flags on, Endereco at "1", and DataCadastro at the local time of construction.
        /// </summary>
        public PRT_AssociaEquipamentoPortaoDTO()
        {
            this.CodigoAssociacao = 0;
            this.CodigoCliente = 0;
            this.CodigoPortao = 0;
            this.TipoEquipamento = "";
            this.Descricao = "";
            this.CodigoEquipamento = 0;
            this.Leitora1 = true;
            this.Leitora2 = true;
            this.Leitora3 = true;
            this.Leitora4 = true;
            this.Endereco = "1";
            this.DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// Private auto-properties serve as backing storage for the public properties below.
        /// </summary>
        private int _codigoAssociacao { get; set; }
        private int _codigoCliente { get; set; }
        private int _codigoPortao { get; set; }
        private string _tipoEquipamento { get; set; }
        private string _descricao { get; set; }
        private int _codigoEquipamento { get; set; }
        private string _endereco { get; set; }
        private bool _leitora1 { get; set; }
        private bool _leitora2 { get; set; }
        private bool _leitora3 { get; set; }
        private bool _leitora4 { get; set; }
        private DateTime _dataCadastro { get; set; }


        /// <summary>
        /// Primary key, generated by the database on insert as declared by the Identity option.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public virtual int CodigoAssociacao
        {
            get { return _codigoAssociacao; }
            set { _codigoAssociacao = value;  }
        }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        public virtual int CodigoPortao
        {
            get { return _codigoPortao; }
            set { _codigoPortao = value; }
        }


        /// <summary>
        /// TipoEquipamento and Descricao each allow up to 200 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(200)]
        public virtual string TipoEquipamento
        {
            get { return _tipoEquipamento; }
            set { _tipoEquipamento = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(200)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public virtual int CodigoEquipamento
        {
            get { return _codigoEquipamento; }
            set { _codigoEquipamento = value; }
        }

        /// <summary>
        /// Four separate reader switches, each true after construction.
        /// </summary>
        public virtual bool Leitora1
        {
            get { return _leitora1; }
            set { _leitora1 = value; }
        }

        public virtual bool Leitora2
        {
            get { return _leitora2; }
            set { _leitora2 = value; }
        }

        public virtual bool Leitora3
        {
            get { return _leitora3; }
            set { _leitora3 = value; }
        }

        public virtual bool Leitora4
        {
            get { return _leitora4; }
            set { _leitora4 = value; }
        }

        /// <summary>
        /// Capped at 5 characters; the default "1" is within the cap.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        public virtual string Endereco
        {
            get { return _endereco; }
            set { _endereco = value; }
        }

        /// <summary>
        /// Stamped from the local clock at construction; assign it explicitly to record a different
        /// time.
        /// </summary>
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
