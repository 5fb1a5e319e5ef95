/*
 * Holds one PRT_Trilha row, with each public property wrapping a private backing property and
 * adding no logic. Both constructors set the same defaults: an empty description, the PEDESTRE
 * type and a local-time creation stamp. The int overload also sets the key.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Maps PRT_Trilha, a named sequence whose steps live in PRT_TrilhaItem and are linked through
    /// CodigoTrilha.
    /// </summary>
    [Table("PRT_Trilha")]
    public class PRT_TrilhaDTO
    {
        public PRT_TrilhaDTO()
        {
            Codigo = 0;
            Descricao = "";
            // A new sequence defaults to the "PEDESTRE" type; the field allows up to 30
            // characters.
            Tipo = "PEDESTRE";
            DataCadastro = DateTime.Now;
        }

        public PRT_TrilhaDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Descricao = "";
            Tipo = "PEDESTRE";
            DataCadastro = DateTime.Now;
        }
        //Propriedades
        private int _codigo { get; set; }
        /// <summary>
        /// Identity key: on insert the database assigns Codigo, so a value passed to the int
        /// constructor only identifies an existing row.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        private int _codigoCliente { get; set; }
        /// <summary>
        /// Neither constructor sets CodigoCliente, so it stays 0 until a caller assigns it.
        /// </summary>
        public int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }


        private string _descricao { get; set; }
        [MaxLength(100)]
        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        private string _tipo { get; set; }
        [MaxLength(30)]
        public string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }


        private DateTime _dataCadastro { get; set; }
        /// <summary>
        /// Both constructors stamp this with DateTime.Now, and a row read back from the database
        /// gets the stored value instead.
        /// </summary>
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

    }
}
