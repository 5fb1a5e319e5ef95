/*
 * Holds the connection settings and status of one facial device for the PRO_Hikvision_Facial
 * table: host, port, user, password, model, a description, the time of the last receipt, and two
 * switches, RecebeQRVisitante and HttpListenHabilitado. Both constructors set every string to ""
 * and set UltimoRecebimento to a fixed date parsed from text. CodigoCliente and the two switches
 * are left at their language defaults.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_Hikvision_Facial")]
    public class PRO_Hikvision_FacialDTO
    {
        /// <summary>
        /// UltimoRecebimento comes from Convert.ToDateTime on a year-month-day string, which is
        /// read with the current culture and has DateTimeKind.Unspecified. DataCadastro, by
        /// contrast, is local DateTime.Now.
        /// </summary>
        public PRO_Hikvision_FacialDTO()
        {
            Codigo = 0;
            Descricao = "";
            Host = "";
            Porta = "";
            Usuario = "";
            Senha = "";
            Modelo = string.Empty;
            UltimoRecebimento = Convert.ToDateTime("2000-01-01");
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Repeats every assignment of the parameterless constructor and then keeps the given key.
        /// Keep the two lists in step when adding a field.
        /// </summary>
        public PRO_Hikvision_FacialDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Descricao = "";
            Host = "";
            Porta = "";
            Usuario = "";
            Senha = "";
            Modelo = string.Empty;
            UltimoRecebimento = Convert.ToDateTime("2000-01-01");
            DataCadastro = DateTime.Now;
        }

        int _codigo { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        int _codigoCliente { get; set; }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        string _descricao { get; set; }

        [MaxLength(250)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        string _host { get; set; }

        [MaxLength(150)]
        public virtual string Host
        {
            get { return _host; }
            set { _host = value; }
        }

        string _porta { get; set; }

        /// <summary>
        /// Porta is text of at most 5 characters. It starts as "", which does not parse as a
        /// number.
        /// </summary>
        [MaxLength(5)]
        public virtual string Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        string _usuario { get; set; }

        [MaxLength(255)]
        public virtual string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        string _senha { get; set; }

        [MaxLength(255)]
        public virtual string Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        string _modelo { get; set; }

        [MaxLength(100)]
        public virtual string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }

        DateTime _dataCadastro { get; set; }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        DateTime _ultimoRecebimento { get; set; }

        public virtual DateTime UltimoRecebimento
        {
            get { return _ultimoRecebimento; }
            set { _ultimoRecebimento = value; }
        }

        /// <summary>
        /// Neither constructor sets RecebeQRVisitante or HttpListenHabilitado, so both are false on
        /// a new record until set.
        /// </summary>
        bool _recebeQRVisitante { get; set; }

        public virtual bool RecebeQRVisitante
        {
            get { return _recebeQRVisitante; }
            set { _recebeQRVisitante = value; }
        }

        bool _httpListenHabilitado { get; set; }

        public virtual bool HttpListenHabilitado
        {
            get { return _httpListenHabilitado; }
            set { _httpListenHabilitado = value; }
        }
    }
}
