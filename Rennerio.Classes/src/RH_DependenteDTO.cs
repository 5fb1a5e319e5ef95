/*
 * Maps an employee's dependent to the RH_Dependente table and to JSON. It holds an identity key
 * serialized as CodigoDependente, the employee code, name, birth date, relationship text, a
 * health-plan flag and sex. The flag is exposed as the bool UltilizaPlanoSaude, while a private
 * one-character string property mapped to the UtilizaPlanoSaude column carries the stored form.
 * UtilClasses converts between the two forms on every access. Both constructors give every
 * property a non-null default.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe de mapeamento dos dependentes pertencentes ao RH
    /// </summary>
    [Table("RH_Dependente")]
    public class RH_DependenteDTO
    {
        #region Atributos de Manipulaçãoo
        private int _codigo { get; set; }
        private int _codigoFuncionario { get; set; }
        private string _nome { get; set; }
        private DateTime _dataNascimento { get; set; }
        private string _parentesco { get; set; }
        private string _utilizaPlanoSaude { get; set; }
        private string _sexo { get; set; }
        #endregion

        #region Construtor
        public RH_DependenteDTO()
        {
            this.Codigo = 0;
            this.CodigoFuncionario = 0;
            this.Nome = String.Empty;
            // The birth date starts at UtilClasses.DataHoraMinima rather than a real date, so a
            // dependent created without one carries that value.
            this.DataNascimento = UtilClasses.DataHoraMinima;
            this.Parentesco = String.Empty;
            // Set through the bool property, so after construction the backing string already
            // holds the converted form of false.
            this.UltilizaPlanoSaude = false;
            this.Sexo = String.Empty;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor; only the key comes from pCodigo.
        /// </summary>
        public RH_DependenteDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoFuncionario = 0;
            this.Nome = String.Empty;
            this.DataNascimento = UtilClasses.DataHoraMinima;
            this.Parentesco = String.Empty;
            this.UltilizaPlanoSaude = false;
            this.Sexo = String.Empty;
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// Código do dependente
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoDependente")]
        [JsonProperty("CodigoDependente")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        /// <summary>
        /// Codigo do funcionário
        /// </summary>
        public virtual int CodigoFuncionario
        {
            get { return _codigoFuncionario; }
            set { _codigoFuncionario = value; }
        }

        /// <summary>
        /// Nome do dependete
        /// </summary>
        [MaxLength(250)]
        public virtual string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        /// <summary>
        /// Data de Nascimento do dependete
        /// </summary>
        public virtual DateTime DataNascimento
        {
            get { return _dataNascimento; }
            set { _dataNascimento = value; }
        }

        /// <summary>
        /// Descrição do parentesco do dependete em relação ao funcionário
        /// </summary>
        [MaxLength(150)]
        public virtual string Parentesco
        {
            get { return _parentesco; }
            set { _parentesco = value; }
        }

        /// <summary>
        /// The Column attribute names the stored column UtilizaPlanoSaude, while both C# properties
        /// use the spelling UltilizaPlanoSaude; JSON output shows only the bool, under its C# name.
        /// </summary>
        [MaxLength(1)]
        [Column("UtilizaPlanoSaude")]
        [JsonIgnore]
        private string UltilizaPlanoSaudeTMP
        {
            get { return _utilizaPlanoSaude; }
            set { _utilizaPlanoSaude = value; }
        }

        /// <summary>
        /// Define se o dependete ultiliza plano de saude
        /// </summary>
        public virtual bool UltilizaPlanoSaude
        {
            // Converts afresh on each read, so a change made through the backing string shows up
            // at once.
            get { return UtilClasses.TransformaBoolean(this.UltilizaPlanoSaudeTMP); }
            set { this.UltilizaPlanoSaudeTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Sexo do deoendente
        /// M = Masculino
        /// F = Feminino
        /// </summary>
        [MaxLength(15)]
        public virtual string Sexo
        {
            // The setter takes any string; the column limit is 15 characters.
            get { return _sexo; }
            set { _sexo = value; }
        }
        #endregion
    }
}
