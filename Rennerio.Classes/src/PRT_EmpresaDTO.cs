using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Mapped to table PRT_Empresa; Codigo is an identity column, so the database assigns it on
    /// insert and any value set before saving is not used as the key.
    /// </summary>
    [Table("PRT_Empresa")]
    public class PRT_EmpresaDTO
    {
        #region Propriedades

        private int _codigo { get; set; }
        private string _razaoSocial { get; set; }
        private string _cNPJ { get; set; }
        private DateTime _dataCadastro { get; set; }

        #endregion

        #region Construtores

        /// <summary>
        /// Construtor vazio, o Codigo é automaticamente gerado
        /// </summary>
        public PRT_EmpresaDTO()
        {
            // Codigo 0 marks a record not yet saved; strings start empty rather than null, and
            // DataCadastro takes the local clock at construction time.
            Codigo = 0;
            RazaoSocial = string.Empty;
            CNPJ = string.Empty;
            DataCadastro = DateTime.Now;
        }
        /// <summary>
        /// Construtor para ser utilizado em carregar os dados do Banco de Dados, somente Codigo é carregado no construtor, os outros items precisam carregar do banco depois.
        /// </summary>
        public PRT_EmpresaDTO(int pCodigo)
        {
            // Only the key is filled here; DataCadastro still gets the current local time and
            // stays that way until the stored value is loaded over it.
            Codigo = pCodigo;
            RazaoSocial = string.Empty;
            CNPJ = string.Empty;
            DataCadastro = DateTime.Now;
        }



        #endregion

        #region Campos

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoEmpresa")]
        [JsonProperty("CodigoEmpresa")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        [MaxLength(250)]
        public virtual string RazaoSocial
        {
            get { return _razaoSocial; }
            set { _razaoSocial = value; }
        }

        [MaxLength(50)]
        public virtual string CNPJ
        {
            get { return _cNPJ; }
            set { _cNPJ = value; }
        }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }


        #endregion

    }

}
