/*
 * Describes one row of the PRT_TrilhaItem table: an item that points to a parent by CodigoTrilha,
 * with a client, a description, an order number, a TempoDepoisDeAcionar value and a
 * CodigoAcionador. Both constructors give every member a value except CodigoAcionador, which keeps
 * int's default of 0, and both stamp DataCadastro with the local clock. Unlike the other entity
 * classes here, only DataCadastro is virtual.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_TrilhaItem")]
    public class PRT_TrilhaItemDTO
    {
        public PRT_TrilhaItemDTO()
        {
            Codigo = 0;
            CodigoTrilha = 0;
            CodigoCliente = 0;
            Descricao = "";
            NumeroOrdem = 0;
            TempoDepoisDeAcionar = 0;
            DataCadastro = DateTime.Now;
        }

       
        
        /// <summary>
        /// Sets a known key, so new PRT_TrilhaItemDTO(9) gives Codigo 9 and NumeroOrdem 0.
        /// </summary>
        public PRT_TrilhaItemDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoTrilha = 0;
            CodigoCliente = 0;
            Descricao = "";
            NumeroOrdem = 0;
            TempoDepoisDeAcionar = 0;
            DataCadastro = DateTime.Now;
        }


        //Propriedades
        private int _codigo { get; set; }
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        private int _codigoTrilha { get; set; }
        public int CodigoTrilha
        {
            get { return _codigoTrilha; }
            set { _codigoTrilha = value; }
        }

        private int _codigoCliente { get; set; }
        public int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        private string _descricao{ get; set; }
        [MaxLength(200)]
        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        /// <summary>
        /// A plain int with no uniqueness or range check, so nothing in this class stops two items
        /// with the same CodigoTrilha from sharing an order number.
        /// </summary>
        private int _numeroOrdem { get; set; }
        public int NumeroOrdem
        {
            get { return _numeroOrdem; }
            set { _numeroOrdem = value; }
        }

        /// <summary>
        /// No unit is stored with this number, and it starts at 0.
        /// </summary>
        private int _tempoDepoisDeAcionar { get; set; }
        public int TempoDepoisDeAcionar
        {
            get { return _tempoDepoisDeAcionar; }
            set { _tempoDepoisDeAcionar = value; }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// Uses expression-bodied accessors but behaves like the other properties; neither
        /// constructor sets it.
        /// </summary>
        private int _codigoAcionador { get; set; }
        public int CodigoAcionador 
        { 
            get => _codigoAcionador; set => _codigoAcionador = value; 
        }
    }
}
