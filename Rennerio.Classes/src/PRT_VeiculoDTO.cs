/*
 * Maps one row of PRT_Veiculo: owner client and apartment, plate, make, model and colour, and
 * codes for an image, unit, route, person and integration. It also holds a validity window and a
 * visitor flag. The plate is the only property with logic. Its getter masks the stored text
 * whenever UtilClasses.isLGPD is set, while its setter keeps the full text in a private property.
 * Imagem is excluded from the table mapping and starts null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.RegularExpressions;

using Newtonsoft.Json;
using Rennerio.Classes.Base;


namespace Rennerio.Classes
{
    [Table("PRT_Veiculo")]
    public class PRT_VeiculoDTO
    {
        /// <summary>
        /// Unlike the other DTOs here, Visitante is a plain Boolean, not string-backed. CodigoRota,
        /// CodigoPessoa, CodigoIntegracao and both validity dates are not set here, so they hold 0
        /// and DateTime.MinValue rather than UtilClasses.DataHoraMinima.
        /// </summary>
        public PRT_VeiculoDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            Placa = string.Empty;
            Marca = string.Empty;
            Modelo = string.Empty;
            Cor = string.Empty;
            CodigoImagem = 0;
            CodigoUnidade = 0;
            Visitante = false;

            DataCadastro = DateTime.Now;
        }
        public PRT_VeiculoDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            Placa = string.Empty;
            Marca = string.Empty;
            Modelo = string.Empty;
            Cor = string.Empty;
            CodigoImagem = 0;
            CodigoUnidade = 0;
            Visitante = false;

            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Raw plate text; only the Placa getter reads it, and the mask is never written back into
        /// it.
        /// </summary>
        private string _placa
        { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoVeiculo")]
        [JsonProperty("CodigoVeiculo")]
        public virtual Int32 Codigo { get; set; }
        public virtual Int32 CodigoCliente { get; set; }
        [MaxLength(5)]
        public virtual string NumeroApartamento { get; set; }

        [MaxLength(8)]
        public virtual string Placa
        {
            // With isLGPD on, 'ABC1234' matches first char 'A', middle 'BC12' and last two '34',
            // giving 'A*****34'. Text shorter than four characters cannot match (one, at least
            // one, then two), so it comes back unchanged. Null or empty text skips the regex.
            get
            {
                string p = this._placa;
                if (UtilClasses.isLGPD && (!string.IsNullOrEmpty(this._placa)))
                    p = Regex.Replace(this._placa, "^(.).+(.{2})$", "$1*****$2");

                return p;
            }
            // Stores the value as given, so a masked string read from the getter and assigned back
            // replaces the full plate.
            set { this._placa = value; }
        }

        [MaxLength(50)]
        public virtual string Marca { get; set; }

        [MaxLength(50)]
        public virtual string Modelo { get; set; }

        [MaxLength(50)]
        public virtual string Cor { get; set; }

        public virtual Int32 CodigoImagem { get; set; }

        public virtual Int32 CodigoUnidade { get; set; }
        public virtual Int32 CodigoRota { get; set; }

        public virtual DateTime DataValidadeInicial { get; set; }
        public virtual DateTime DataValidadeFinal { get; set; }
        public virtual Int32 CodigoPessoa { get; set; }
        public virtual Boolean Visitante { get; set; }
        public virtual Int32 CodigoIntegracao { get; set; }

        /// <summary>
        /// Excluded from the table, so it stays null unless a caller assigns it.
        /// </summary>
        [NotMapped]
        public PRT_ImagemDTO Imagem { get; set; }

        private DateTime _dataCadastro
        { get; set; }
        public virtual DateTime DataCadastro { get { return this._dataCadastro; } set { this._dataCadastro = value; } }
    }
}
