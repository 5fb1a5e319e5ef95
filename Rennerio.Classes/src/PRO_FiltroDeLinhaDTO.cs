/*
 * Holds the network settings of one device for a customer: host or IP, port, user and password,
 * MAC address, mask, gateway, two DNS servers, a description and a brand. The class carries
 * neither a [Table] nor a [Key] attribute, so its table and key mapping are not declared here.
 * Each property forwards to a private backing member, and DataCadastro is the only value set on
 * construction.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    public class PRO_FiltroDeLinhaDTO
    {
        /// <summary>
        /// Strings start as null and Porta as 0, so a new instance has no usable endpoint until the
        /// caller fills HostOrIP and Porta.
        /// </summary>
        public PRO_FiltroDeLinhaDTO()
        {
            DataCadastro = DateTime.Now;
        }

        public PRO_FiltroDeLinhaDTO(int pCodigo)
        {
            Codigo = pCodigo;
            DataCadastro = DateTime.Now;
        }

        int _codigo { get; set; }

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

        string _hostOrIP { get; set; }

        [MaxLength(200)]
        public virtual string HostOrIP
        {
            get { return _hostOrIP; }
            set { _hostOrIP = value; }
        }

        /// <summary>
        /// The port is an int rather than the 5-character string used by PRO_FXODTO. No parsing is
        /// needed, but nothing here checks the range.
        /// </summary>
        int _porta { get; set; }

        public virtual int Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        string _usuario { get; set; }

        [MaxLength(15)]
        public virtual string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        string _senha { get; set; }

        [MaxLength(15)]
        public virtual string Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        string _macAddress { get; set; }

        [MaxLength(40)]
        public virtual string MacAddress
        {
            get { return _macAddress; }
            set { _macAddress = value; }
        }

        string _descricao { get; set; }

        [MaxLength(150)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        string _marca { get; set; }

        [MaxLength(50)]
        public virtual string Marca
        {
            get { return _marca; }
            set { _marca = value; }
        }

        string _mascara { get; set; }

        [MaxLength(50)]
        public virtual string Mascara
        {
            get { return _mascara; }
            set { _mascara = value; }
        }

        string _gateway { get; set; }

        /// <summary>
        /// Newtonsoft.Json serializes this under the property name Gatway, while the backing member
        /// is _gateway. Any rename changes the JSON key.
        /// </summary>
        [MaxLength(50)]
        public virtual string Gatway
        {
            get { return _gateway; }
            set { _gateway = value; }
        }

        string _dnsPrimario { get; set; }

        [MaxLength(50)]
        public virtual string DNSPrimario
        {
            get { return _dnsPrimario; }
            set { _dnsPrimario = value; }
        }

        string _dnsSecundario { get; set; }

        [MaxLength(50)]
        public virtual string DNSSecundario
        {
            get { return _dnsSecundario; }
            set { _dnsSecundario = value; }
        }

        DateTime _dataCadastro { get; set; }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
