/*
 * Describes one row of table PRT_ZonaAtendimento, with a key, a client code and the text values
 * Descricao, Acionadores, Ramais, DVR, RamalReferencia and Camera1 to Camera4. Each public virtual
 * property forwards to a private auto-property declared at the end of the class. No MaxLength,
 * Column or JSON attributes appear here, so column and JSON names are the property names and
 * string lengths are left to the mapping defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_ZonaAtendimento")]
    public class PRT_ZonaAtendimentoDTO
    {
        /// <summary>
        /// Starts every string at empty rather than null and stamps DataCadastro with DateTime.Now,
        /// the local clock at construction. Each new instance therefore gets its own creation time.
        /// </summary>
        public PRT_ZonaAtendimentoDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Descricao = string.Empty;
            Acionadores = string.Empty;
            Ramais = string.Empty;
            DVR = string.Empty;
            RamalReferencia = string.Empty;
            Camera1 = string.Empty;
            Camera2 = string.Empty;
            Camera3 = string.Empty;
            Camera4 = string.Empty;
            DataCadastro = DateTime.Now;

        }

        /// <summary>
        /// Identical to the parameterless constructor except that Codigo takes pCodigo instead of
        /// 0.
        /// </summary>
        public PRT_ZonaAtendimentoDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            Descricao = string.Empty;
            Acionadores = string.Empty;
            Ramais = string.Empty;
            DVR = string.Empty;
            RamalReferencia = string.Empty;
            Camera1 = string.Empty;
            Camera2 = string.Empty;
            Camera3 = string.Empty;
            Camera4 = string.Empty;
            DataCadastro = DateTime.Now;

        }

        /// <summary>
        /// Identity key assigned by the database on insert. Without a Column attribute it keeps the
        /// column name Codigo.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get
            {
                return _codigo;
            }

            set
            {
                _codigo = value;
            }
        }

        public virtual int CodigoCliente
        {
            get
            {
                return _codigoCliente;
            }

            set
            {
                _codigoCliente = value;
            }
        }

        public virtual string Descricao
        {
            get
            {
                return _descricao;
            }

            set
            {
                _descricao = value;
            }
        }

        public virtual string Acionadores
        {
            get
            {
                return _acionadores;
            }

            set
            {
                _acionadores = value;
            }
        }

        public virtual string Ramais
        {
            get
            {
                return _ramais;
            }

            set
            {
                _ramais = value;
            }
        }

        public virtual string DVR
        {
            get
            {
                return _dvr;
            }

            set
            {
                _dvr = value;
            }
        }

        public virtual string RamalReferencia
        {
            get
            {
                return _ramalReferencia;
            }

            set
            {
                _ramalReferencia = value;
            }
        }

        /// <summary>
        /// Camera1 through Camera4 are four separate strings, not a collection. Another slot would
        /// need a new property, a backing member and a line in both constructors.
        /// </summary>
        public virtual string Camera1
        {
            get
            {
                return _camera1;
            }

            set
            {
                _camera1 = value;
            }
        }

        public virtual string Camera2
        {
            get
            {
                return _camera2;
            }

            set
            {
                _camera2 = value;
            }
        }

        public virtual string Camera3
        {
            get
            {
                return _camera3;
            }

            set
            {
                _camera3 = value;
            }
        }

        public virtual string Camera4
        {
            get
            {
                return _camera4;
            }

            set
            {
                _camera4 = value;
            }
        }

        /// <summary>
        /// DataCadastro takes local time from DateTime.Now in both constructors, not UTC.
        /// </summary>
        public virtual DateTime DataCadastro
        {
            get
            {
                return _dataCadastro;
            }

            set
            {
                _dataCadastro = value;
            }
        }

        /// <summary>
        /// Backing storage for the properties above. Only their accessors read or write these
        /// members.
        /// </summary>
        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _descricao { get; set; }
        private string _acionadores { get; set; }
        private string _ramais { get; set; }
        private string _dvr { get; set; }
        private string _ramalReferencia { get; set; }
        private string _camera1 { get; set; }
        private string _camera2 { get; set; }
        private string _camera3 { get; set; }
        private string _camera4 { get; set; }
        private DateTime _dataCadastro { get; set; }
    }
}
