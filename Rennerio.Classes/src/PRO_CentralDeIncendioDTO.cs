/*
 * Holds one row of PRO_CentralDeIncendio: a client's fire panel with its serial, MAC address,
 * make, model, description, zone count and time of last alarm. Both constructors set the same
 * defaults and differ only in the key. Unlike the other records here, both dates start at
 * UtilClasses.DataHoraMinima instead of the current time. A caller saving a new panel must
 * therefore set DataCadastro itself to record the real registration time.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;

namespace Rennerio.Classes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("PRO_CentralDeIncendio")]
    public class PRO_CentralDeIncendioDTO
    {
        /// <summary>
        /// Defaults for a new record: codes and zone count at 0, text empty rather than null, and
        /// both DataCadastro and UltimoAlarme at UtilClasses.DataHoraMinima.
        /// </summary>
        public PRO_CentralDeIncendioDTO()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.Serial = string.Empty;
            this.MacAddress = string.Empty;
            this.Modelo = string.Empty;
            this.Marca = string.Empty;
            this.DataCadastro = UtilClasses.DataHoraMinima;
            this.UltimoAlarme = UtilClasses.DataHoraMinima;
            this.Descricao = string.Empty;
            this.QtdZonas = 0;

        }

        /// <summary>
        /// Same defaults as the parameterless constructor, with the key from pCodigo.
        /// </summary>
        public PRO_CentralDeIncendioDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.Serial = string.Empty;
            this.MacAddress = string.Empty;
            this.Modelo = string.Empty;
            this.Marca = string.Empty;
            this.DataCadastro = UtilClasses.DataHoraMinima;
            this.UltimoAlarme = UtilClasses.DataHoraMinima;
            this.Descricao = string.Empty;
            this.QtdZonas = 0;

        }

        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _serial { get; set; }
        private string _macAddress { get; set; }
        private string _modelo { get; set; }
        private string _marca { get; set; }
        private DateTime _dataCadastro { get; set; }
        private DateTime _ultimoAlarme { get; set; }
        private string _descricao { get; set; }
        private int _qtdZonas { get; set; }

        /// <summary>
        /// Primary key, generated by the database on insert as declared by the Identity option.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value;  }
        }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }


        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }


        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string MacAddress
        {
            get { return _macAddress; }
            set { _macAddress = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }



        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string Marca
        {
            get { return _marca; }
            set { _marca = value; }
        }

        /// <summary>
        /// Starts at DataHoraMinima, so comparing it with that constant distinguishes an unassigned
        /// registration time from a real one.
        /// </summary>
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// Also starts at DataHoraMinima. Nothing in this class updates it, so it changes only when
        /// a caller assigns it.
        /// </summary>
        public virtual DateTime UltimoAlarme
        {
            get { return _ultimoAlarme; }
            set { _ultimoAlarme = value; }
        }

        /// <summary>
        /// Descricao allows up to 150 characters, more than the 50 allowed for each of the
        /// identifying text fields above.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(150)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        /// <summary>
        /// Zone count is a plain int with no range check, and it is 0 after construction.
        /// </summary>
        public virtual int QtdZonas
        {
            get { return _qtdZonas; }
            set { _qtdZonas = value; }
        }
    }
}
