/*
 * Holds one row of the PRT_Imagem table: a client code, the raw image bytes, a Rosto flag and a
 * text field named ReconhecimentoFacial, plus a creation timestamp. The properties only relay
 * values to private auto-properties. The constructors set just Codigo, CodigoCliente and
 * DataCadastro, so Imagem and ReconhecimentoFacial start as null and Rosto as false until a caller
 * fills them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe PRT_ImagemDTO
    /// </summary>
    [Table("PRT_Imagem")]
    public class PRT_ImagemDTO
    {
        private int _codigo { get; set; } //[PK] 
        private int _codigoCliente { get; set; } 
        private byte[] _imagem { get; set; }
        private bool _rosto { get; set; }
        private string _reconhecimentoFacial { get; set; }

        public PRT_ImagemDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            DataCadastro = System.DateTime.Now;
        }

        public PRT_ImagemDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// Unlike the other DTOs here, Codigo has no JsonProperty, so JSON uses the name Codigo
        /// while the table column is CodigoImagem.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoImagem")]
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

        /// <summary>
        /// Stored as varbinary(max), so the column takes the byte array whole with no fixed size.
        /// The setter accepts null without any check.
        /// </summary>
        [Column(TypeName = "varbinary(max)")]
        public virtual byte[] Imagem
        {
            get
            {
                return _imagem;
            }
            set
            {
                _imagem = value;
            }
        }

        public virtual bool Rosto
        {
            get
            {
                return _rosto;
            }
            set
            {
                _rosto = value;
            }
        }

        [Column(TypeName = "varchar(max)")]
        public virtual string ReconhecimentoFacial
        {
            get
            {
                return _reconhecimentoFacial;
            }
            set
            {
                _reconhecimentoFacial = value;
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
