/*
 * Holds one PRT_AssociaFiltroZona row that links a client's CodigoZona with a CodigoTelefone, a
 * CodigoAcionador and a filter, each kept both as a numeric code and as text. The private
 * auto-properties are the storage and the public virtual properties pass straight through. Both
 * constructors set codes to 0, text to empty and DataCadastro to the current local time; the
 * second also takes the Codigo key.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Rennerio.Classes
{
    [Table("PRT_AssociaFiltroZona")]
    public class PRT_AssociaFiltroZonaDTO 
    {
        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private int _codigoZona { get; set; }
        private int _codigoTelefone { get; set; }
        private int _codigoAcionador { get; set; }
        private string _descricaoFiltro { get; set; }
        /// <summary>
        /// This backing store for DescricaoZona is spelled with ç and ã, unlike the property, so a
        /// search for the ASCII spelling will not find it.
        /// </summary>
        private string _descriçãoZona { get; set; }
        private string _telefone { get; set; }
        private string _acionador { get; set; }
        private string _tipoFiltro { get; set; }
        private DateTime _dataCadastro { get; set; }

        public PRT_AssociaFiltroZonaDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            CodigoZona = 0;
            DescricaoZona = string.Empty;
            CodigoTelefone = 0;
            Telefone = string.Empty;
            CodigoAcionador = 0;
            Acionador = string.Empty;
            TipoFiltro = string.Empty;
            DescricaoFiltro = string.Empty;
            DataCadastro = DateTime.Now;
        }
        /// <summary>
        /// Codigo is generated by the database on insert; the parameterless form leaves it at 0,
        /// and this form sets the given id.
        /// </summary>
        public PRT_AssociaFiltroZonaDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            CodigoZona = 0;
            DescricaoZona = string.Empty;
            CodigoTelefone = 0;
            Telefone = string.Empty;
            CodigoAcionador = 0;
            Acionador = string.Empty;
            TipoFiltro = string.Empty;
            DescricaoFiltro = string.Empty;
            DataCadastro = DateTime.Now;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }
        public virtual int CodigoZona
        {
            get { return _codigoZona; }
            set { _codigoZona = value; }
        }
        /// <summary>
        /// None of the strings here carry MaxLength, so unlike those in PRT_ApartamentoDTO, no
        /// length limit is declared for them.
        /// </summary>
        public virtual string DescricaoZona
        {
            get { return _descriçãoZona; }
            set { _descriçãoZona = value; }
        }
        public virtual int CodigoTelefone
        {
            get { return _codigoTelefone; }
            set { _codigoTelefone = value; }
        }
        public virtual string Telefone
        {
            get { return _telefone; }
            set { _telefone = value; }
        }
        public virtual int CodigoAcionador
        {
            get { return _codigoAcionador; }
            set { _codigoAcionador = value; }
        }
        public virtual string Acionador
        {
            get { return _acionador; }
            set { _acionador = value; }
        }
        public virtual string DescricaoFiltro
        {
            get { return _descricaoFiltro; }
            set { _descricaoFiltro = value; }
        }
        public virtual string TipoFiltro
        {
            get { return _tipoFiltro; }
            set { _tipoFiltro = value; }
        }
        /// <summary>
        /// Both constructors set this to DateTime.Now, so a new instance carries its local creation
        /// time until it is assigned.
        /// </summary>
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
