/*
 * Holds one device record for the PRO_IdemiaMorpho table: a description, a host, two ports kept as
 * text (PortaIntegracao and PortaWeb), an access password of up to 10 characters, a creation time
 * and a PontoDeColeta flag. Properties only pass values to private backing members.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_IdemiaMorpho")]
    public class PRO_IdemiaMorphoDTO
    {
        /// <summary>
        /// Sets only DataCadastro, so strings start as null, CodigoCliente as 0 and PontoDeColeta
        /// as false.
        /// </summary>
        public PRO_IdemiaMorphoDTO()
        {
            DataCadastro = DateTime.Now;
        }

        public PRO_IdemiaMorphoDTO(int pCodigo)
        {
            Codigo = pCodigo;
            DataCadastro = DateTime.Now;
        }

        int _codigo { get; set; }

        /// <summary>
        /// Identity makes the database assign Codigo on insert. The int constructor is for an
        /// existing key.
        /// </summary>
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

        [MaxLength(200)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        string _host { get; set; }

        [MaxLength(200)]
        public virtual string Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// The two ports are separate strings of up to 5 characters, enough for any value from 0 to
        /// 65535. Nothing here checks that they are numeric.
        /// </summary>
        string _portaIntegracao { get; set; }

        [MaxLength(5)]
        public virtual string PortaIntegracao
        {
            get { return _portaIntegracao; }
            set { _portaIntegracao = value; }
        }

        string _portaWeb { get; set; }

        [MaxLength(5)]
        public virtual string PortaWeb
        {
            get { return _portaWeb; }
            set { _portaWeb = value; }
        }

        string _senhaAcesso { get; set; }

        [MaxLength(10)]
        public virtual string SenhaAcesso
        {
            get { return _senhaAcesso; }
            set { _senhaAcesso = value; }
        }

        DateTime _dataCadastro { get; set; }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// Stays false unless set, because no constructor assigns it.
        /// </summary>
        bool _pontoDeColeta { get; set; }

        public virtual bool PontoDeColeta
        {
            get { return _pontoDeColeta; }
            set { _pontoDeColeta = value; }
        }
    }
}
