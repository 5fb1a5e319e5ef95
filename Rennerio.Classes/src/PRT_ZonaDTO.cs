/*
 * Represents one row of table PRT_Zona, holding a zone number, two descriptions, a client code, a
 * partition value and a CodigoCentralAlarme value. Public virtual properties wrap private
 * auto-properties, and NumeroParticao and CodigoParticao are two names for the same stored value.
 * Both constructors stamp DataCadastro with DateTime.Now.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("PRT_Zona")]
    public class PRT_ZonaDTO
    {
        private int _codigo { get; set; }
        private int _numeroZona { get; set; }
        private string _descricao { get; set; }
        private int _codigoCliente { get; set; }
        private int _codigoParticao { get; set; }
        private string _descricaoUsuario { get; set; }

        /// <summary>
        /// Zone numbering starts at 1 by default, while the partition starts at 0.
        /// </summary>
        public PRT_ZonaDTO()
        {
            Codigo = 0;
            NumeroZona = 1;
            Descricao = string.Empty;
            CodigoCliente = 0;
            NumeroParticao = 0;
            DescricaoUsuario = "";
            DataCadastro = DateTime.Now;
        }

        public PRT_ZonaDTO(int pCodigo)
        {
            Codigo = pCodigo;
            NumeroZona = 1;
            Descricao = string.Empty;
            CodigoCliente = 0;
            NumeroParticao = 0;
            DescricaoUsuario = "";
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Identity key named CodigoZona in both the table column and JSON.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoZona"), JsonProperty("CodigoZona")]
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

        public virtual int NumeroZona
        {
            get
            {
                return _numeroZona;
            }

            set
            {
                _numeroZona = value;
            }
        }

        [MaxLength(250)]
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

        /// <summary>
        /// NumeroParticao and CodigoParticao both read and write _codigoParticao, so setting either
        /// one changes the other. For example, setting NumeroParticao to 3 makes CodigoParticao
        /// return 3. The constructors assign only NumeroParticao.
        /// </summary>
        public virtual int NumeroParticao
        {
            get
            {
                return _codigoParticao;
            }

            set
            {
                _codigoParticao = value;
            }
        }

        public virtual int CodigoParticao
        {
            get
            {
                return _codigoParticao;
            }

            set
            {
                _codigoParticao = value;
            }
        }

        /// <summary>
        /// DescricaoUsuario is a second 250-character description alongside Descricao and starts
        /// empty.
        /// </summary>
        [MaxLength(250)]
        public virtual string DescricaoUsuario
        {
            get
            {
                return _descricaoUsuario;
            }

            set
            {
                _descricaoUsuario = value;
            }
        }

        private DateTime _dataCadastro { get; set; }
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
        /// Neither constructor assigns CodigoCentralAlarme, so a new instance holds int's default
        /// of 0.
        /// </summary>
        public virtual int CodigoCentralAlarme
        {
            get
            {
                return _codigoCentralAlarme;
            }

            set
            {
                _codigoCentralAlarme = value;
            }
        }

        private int _codigoCentralAlarme { get; set; }
    }
}
