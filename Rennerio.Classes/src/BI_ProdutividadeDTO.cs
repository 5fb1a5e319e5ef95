/*
 * Maps table BI_Produtividade, where each row holds a score for a user name in a given month and
 * year. Each public property forwards to a private auto-property. Both constructors set every
 * value to zero or empty, and the second presets the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("BI_Produtividade")]
    public class BI_ProdutividadeDTO
    {
        /// <summary>
        /// Sets Mes and Ano to 0, which is not a valid month or year. Whoever fills the record must
        /// set both of them.
        /// </summary>
        public BI_ProdutividadeDTO()
        {
            Codigo = 0;
            NomeUsuario = string.Empty;
            Mes = 0;
            Ano = 0;
            Pontuacao = 0;
        }

        public BI_ProdutividadeDTO(int pCodigo)
        {
            Codigo = pCodigo;
            NomeUsuario = string.Empty;
            Mes = 0;
            Ano = 0;
            Pontuacao = 0;
        }            

        private int _codigo { get; set; }
        private string _nomeUsuario { get; set; }
        private int _mes { get; set; }
        private int _ano { get; set; }
        private int _pontuacao { get; set; }

        /// <summary>
        /// This is the identity key generated by the database. Its column and JSON name are
        /// CodigoProdutividade.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("CodigoProdutividade")]
        [JsonProperty("CodigoProdutividade")]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }
        /// <summary>
        /// NomeUsuario holds a user name of up to 50 characters. It is a name, not a numeric link
        /// to a user row.
        /// </summary>
        [MaxLength(50)]
        public virtual string NomeUsuario { get { return _nomeUsuario; } set { _nomeUsuario = value; } }
        /// <summary>
        /// Mes, Ano and Pontuacao are plain ints. The class does not check their ranges, so for
        /// example Mes = 13 is accepted here.
        /// </summary>
        public virtual int Mes { get { return _mes; } set { _mes = value; } }
        public virtual int Ano { get { return _ano; } set { _ano = value; } }
        public virtual int Pontuacao { get { return _pontuacao; } set { _pontuacao = value; } }
    }
}
