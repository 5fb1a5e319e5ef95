/*
 * Holds one row of the PRO_AssociaRotaEquipamento table, linking a client's route (CodigoRota) to
 * a piece of equipment by type and code. It also carries four reader flags, a short address string
 * and a registration timestamp. Both constructors set the same defaults and differ only in whether
 * the identity key is supplied. After construction, every public property reads and writes its own
 * private auto-property with no checks. The class derives from UtilClasses and adds no behaviour
 * of its own beyond these properties.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;

namespace Rennerio.Classes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("PRO_AssociaRotaEquipamento")]
    public class PRO_AssociaRotaEquipamentoDTO
        : UtilClasses
    {
        /// <summary>
        /// Builds a new unsaved record with codes at 0, text fields empty rather than null, all
        /// four reader flags on, Endereco at "1", and DataCadastro stamped with the local clock at
        /// the moment of construction.
        /// </summary>
        public PRO_AssociaRotaEquipamentoDTO()
        {
            this.CodigoAssociacao = 0;
            this.CodigoCliente = 0;
            this.CodigoRota = 0;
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
        /// Same defaults as the parameterless constructor, but seeds the key with pCodigo so a
        /// caller can build an instance that carries a known key.
        /// </summary>
        public PRO_AssociaRotaEquipamentoDTO(int pCodigo)
        {
            this.CodigoAssociacao = pCodigo;
            this.CodigoCliente = 0;
            this.CodigoRota = 0;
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
        /// Private auto-properties serve as backing storage, and each public virtual property below
        /// only forwards to one of them. Any new rule on a value therefore belongs in the public
        /// accessor.
        /// </summary>
        private int _codigoAssociacao { get; set; }
        private int _codigoCliente { get; set; }
        private int _codigoRota { get; set; }
        private string _tipoEquipamento { get; set; }
        private string _descricao { get; set; }
        private int _codigoEquipamento { get; set; }
        private string _endereco { get; set; }
        private bool _leitora1 { get; set; }
        private bool _leitora2 { get; set; }
        private bool _leitora3 { get; set; }
        private bool _leitora4 { get; set; }
        private DateTime _dataCadastro { get; set; }
        private int _codigoHorario { get; set; }


        /// <summary>
        /// Primary key; the Identity option marks the value as one the database generates on
        /// insert.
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

        public virtual int CodigoRota
        {
            get { return _codigoRota; }
            set { _codigoRota = value; }
        }


        /// <summary>
        /// TipoEquipamento and Descricao are each capped at 200 characters, and their empty-string
        /// defaults keep them non-null until they are assigned.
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
        /// Four independent reader switches, so a new association starts with every reader flag on
        /// until a caller turns some off.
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
        /// Capped at 5 characters; the default "1" fits within that limit.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        public virtual string Endereco
        {
            get { return _endereco; }
            set { _endereco = value; }
        }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// Unlike the other values, neither constructor assigns this, so a fresh instance reports
        /// the int default of 0 until it is set.
        /// </summary>
        public virtual int CodigoHorario
        {
            get { return _codigoHorario; }
            set { _codigoHorario = value; }
        }

    }
}
