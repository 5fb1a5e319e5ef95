/*
 * Holds one row of the PRT_GrupoLeitorasUniversal table: a client code, a route code and four
 * integer reader slots, plus a creation timestamp. Each public virtual property passes its value
 * to and from a private auto-property with no checks, so any int is accepted, including zero and
 * negatives. Both constructors set every slot to 0 and set DataCadastro to the local DateTime.Now.
 * They differ only in whether Codigo is supplied. In JSON the key is written under the name
 * CodigoGrupoLeitoras, matching its column, while the other members keep their property names.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe PRT_GrupoLeitorasUniversalDTO
    /// </summary>
    [Table("PRT_GrupoLeitorasUniversal")]
    public class PRT_GrupoLeitorasUniversalDTO
    {
        /// <summary>
        /// Private auto-properties, not fields, hold the storage behind each public property, and
        /// they stay at 0 until a constructor assigns them.
        /// </summary>
        private int _codigo { get; set; } //[PK] 
        private int _codigoCliente { get; set; }
        private int _codigoRota { get; set; } //[FK] 
        private int _leitoraUm { get; set; }
        private int _leitoraDois { get; set; }
        private int _leitoraTres { get; set; }
        private int _leitoraQuatro { get; set; }

        public PRT_GrupoLeitorasUniversalDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            CodigoRota = 0;
            LeitoraUm = 0;
            LeitoraDois = 0;
            LeitoraTres = 0;
            LeitoraQuatro = 0;
            DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// Builds an instance that carries an existing key: new PRT_GrupoLeitorasUniversalDTO(42)
        /// has Codigo 42, and every other member gets the same defaults as in the parameterless
        /// constructor.
        /// </summary>
        public PRT_GrupoLeitorasUniversalDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            CodigoRota = 0;
            LeitoraUm = 0;
            LeitoraDois = 0;
            LeitoraTres = 0;
            LeitoraQuatro = 0;
            DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// The key is marked as a database-generated identity, so a newly inserted row gets its
        /// value from the database rather than from the 0 the constructor sets.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoGrupoLeitoras")]
        [JsonProperty("CodigoGrupoLeitoras")]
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

        public virtual int CodigoRota
        {
            get
            {
                return _codigoRota;
            }
            set
            {
                _codigoRota = value;
            }
        }

        public virtual int LeitoraUm
        {
            get
            {
                return _leitoraUm;
            }
            set
            {
                _leitoraUm = value;
            }
        }

        public virtual int LeitoraDois
        {
            get
            {
                return _leitoraDois;
            }
            set
            {
                _leitoraDois = value;
            }
        }

        public virtual int LeitoraTres
        {
            get
            {
                return _leitoraTres;
            }
            set
            {
                _leitoraTres = value;
            }
        }

        public virtual int LeitoraQuatro
        {
            get
            {
                return _leitoraQuatro;
            }
            set
            {
                _leitoraQuatro = value;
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
    }
}
