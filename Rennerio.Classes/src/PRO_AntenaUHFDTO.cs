/*
 * Maps table PRO_AntenaUHF, where each row describes a networked device for a client. It stores
 * the host, port, credentials, make and model, serial number, lane number and the time data was
 * last received. Unlike the other classes here, it uses real private fields with expression-bodied
 * accessors. The single constructor sets only DataCadastro, so every other string starts as null
 * and every number as 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_AntenaUHF")]
    public class PRO_AntenaUHFDTO
    {
        /// <summary>
        /// Stamps only DataCadastro with the current local time. DataUltimoRecebimento stays at
        /// default(DateTime) until it is set.
        /// </summary>
        public PRO_AntenaUHFDTO()
        {
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// These are plain private fields, not auto-properties. Each one backs exactly one public
        /// property below.
        /// </summary>
        private int _codigo;
        private int _codigoCliente;
        private int _codigoNUC;
        private int _codClienteSemParar;
        private string _descricao;
        private string _host;
        private string _porta;
        private string _usuario;
        private string _senha;
        private string _modelo;
        private string _marca;
        private string _serial;
        private string _deviceIDControlID;
        /// <summary>
        /// The field name _ultimoRecebimento differs from its property name, DataUltimoRecebimento,
        /// which is the name the annotations and JSON can see.
        /// </summary>
        private DateTime _ultimoRecebimento;
        private DateTime _dataCadastro;
        private int _codigoAcionador;
        private int _numPista;

        /// <summary>
        /// This is the identity key generated by the database. No string property in this class
        /// carries a MaxLength attribute, so no length limits are declared here.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get => _codigo; set => _codigo = value; }
        public virtual int CodigoCliente { get => _codigoCliente; set => _codigoCliente = value; }
        public virtual int CodigoNUC { get => _codigoNUC; set => _codigoNUC = value; }
        public virtual int CodClienteSemParar { get => _codClienteSemParar; set => _codClienteSemParar = value; }
        public virtual string Descricao { get => _descricao; set => _descricao = value; }
        public virtual string Host { get => _host; set => _host = value; }
        public virtual string Porta { get => _porta; set => _porta = value; }
        /// <summary>
        /// Usuario and Senha are the only members that are not virtual, so a derived class cannot
        /// override them the way it can override the others.
        /// </summary>
        public string Usuario { get => _usuario; set => _usuario = value; }
        public string Senha { get => _senha; set => _senha = value; }
        public virtual string Modelo { get => _modelo; set => _modelo = value; }
        public virtual string Marca { get => _marca; set => _marca = value; }
        public virtual string Serial { get => _serial; set => _serial = value; }
        public virtual string DeviceIDControlID { get => _deviceIDControlID; set => _deviceIDControlID = value; }
        public virtual DateTime DataUltimoRecebimento { get => _ultimoRecebimento; set => _ultimoRecebimento = value; }
        public virtual DateTime DataCadastro { get => _dataCadastro; set => _dataCadastro = value; }
        public virtual int CodigoAcionador { get => _codigoAcionador; set => _codigoAcionador = value; }
        public virtual int NumPista { get => _numPista; set => _numPista = value; }
    }
}
