/*
 * Describes one row of the PRT_Terceiros table: a document type and number, a name, an image code,
 * a company and phone, and the plate, make, model and color of a vehicle. Both constructors give
 * every text member a non-null value, with TipoDocumento starting as "RG" and the rest as "", and
 * both stamp DataCadastro with the local clock. Each public virtual property forwards to a private
 * auto-property, and the MaxLength attributes set the widths that schema generation and validation
 * read.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_Terceiros")]
    public class PRT_TerceiroDTO
    {
        /// <summary>
        /// CodigoTerceiro 0 leaves the identity key to the database; CodigoImagem also starts at 0.
        /// </summary>
        public PRT_TerceiroDTO()
        {
            CodigoTerceiro = 0;
            TipoDocumento = "RG";
            Documento = "";
            Nome = "";
            CodigoImagem = 0;
            Empresa = "";
            Telefone = "";
            Placa = "";
            Marca = "";
            Modelo = "";
            Cor = "";
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Same defaults but with a known key, so new PRT_TerceiroDTO(15) gives CodigoTerceiro 15
        /// and TipoDocumento "RG".
        /// </summary>
        public PRT_TerceiroDTO(int pCodigo)
        {
            CodigoTerceiro = pCodigo;
            TipoDocumento = "RG";
            Documento = "";
            Nome = "";
            CodigoImagem = 0;
            Empresa = "";
            Telefone = "";
            Placa = "";
            Marca = "";
            Modelo = "";
            Cor = "";
            DataCadastro = DateTime.Now;
        }

        //Propriedades
        private int _codigoTerceiro { get; set; }
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoTerceiro
        {
            get { return _codigoTerceiro; }
            set { _codigoTerceiro = value; }
        }


        /// <summary>
        /// At most ten characters, so the "RG" default fits; the value is free text and is not
        /// checked against any list.
        /// </summary>
        private string _tipoDocumento { get; set; }
        [MaxLength(10)]
        public virtual string TipoDocumento
        {
            get { return _tipoDocumento; }
            set { _tipoDocumento = value; }
        }


        /// <summary>
        /// Stored as text of up to 20 characters, so leading zeros and punctuation are kept as
        /// typed.
        /// </summary>
        private string _documento { get; set; }
        [MaxLength(20)]
        public virtual string Documento
        {
            get { return _documento; }
            set { _documento = value; }
        }


        private string _nome { get; set; }
        [MaxLength(250)]
        public virtual string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }


        private int _codigoImagem { get; set; }
        public virtual int CodigoImagem
        {
            get { return _codigoImagem; }
            set { _codigoImagem = value; }
        }


        private string _telefone { get; set; }
        [MaxLength(250)]
        public virtual string Telefone
        {
            get { return _telefone; }
            set { _telefone = value; }
        }


        private string _empresa { get; set; }
        [MaxLength(250)]
        public virtual string Empresa
        {
            get { return _empresa; }
            set { _empresa = value; }
        }


        /// <summary>
        /// Capped at 12 characters; this and the other vehicle fields start empty and may stay
        /// empty.
        /// </summary>
        private string _placa { get; set; }
        [MaxLength(12)]
        public virtual string Placa
        {
            get { return _placa; }
            set { _placa = value; }
        }


        private string _marca { get; set; }
        [MaxLength(50)]
        public virtual string Marca
        {
            get { return _marca; }
            set { _marca = value; }
        }


        private string _modelo { get; set; }
        [MaxLength(50)]
        public virtual string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }


        private string _cor { get; set; }
        [MaxLength(50)]
        public virtual string Cor
        {
            get { return _cor; }
            set { _cor = value; }
        }


        /// <summary>
        /// Creation time of the object, in local time.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
