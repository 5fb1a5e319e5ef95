/*
 * Describes a PRT_Pesquisa_Satisfacao row holding two questions, their answers, a client code, a
 * CodigoInformacao value and a NumeroOS. Each new instance starts with fixed question texts and
 * empty answers, so a survey can exist before any answer is given. Both constructors share these
 * defaults and differ only in whether the key is preset.
 */
using Rennerio.Classes.Base;
using System;

namespace Rennerio.Classes
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("PRT_Pesquisa_Satisfacao")]
    public class PRT_Pesquisa_SatisfacaoDTO
    {


        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private int _codigoInformacao { get; set; }
        private string _pergunta1 { get; set; }
        private string _pergunta2 { get; set; }
        private string _resposta1 { get; set; }
        private string _resposta2 { get; set; }
        private string _numeroOS { get; set; }

        public PRT_Pesquisa_SatisfacaoDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            CodigoInformacao = 0;
            // The default question texts are written into every new instance. Each saved row
            // therefore carries its own copy of the wording.
            Pergunta1 = "Deixe sua nota para nosso atendimento:";
            Pergunta2 = "Deseja deixar uma observação?";
            // Answers start as empty strings, not null. NumeroOS is left unset by both
            // constructors and stays null until assigned.
            Resposta1 = "";
            Resposta2 = "";
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, with the key preset to pCodigo. The
        /// Identity option below still marks the key as generated by the database.
        /// </summary>
        public PRT_Pesquisa_SatisfacaoDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            CodigoInformacao = 0;
            Pergunta1 = "Deixe sua nota para nosso atendimento:";
            Pergunta2 = "Deseja deixar uma observação?";
            Resposta1 = "";
            Resposta2 = "";
            DataCadastro = DateTime.Now;
        }


        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return this._codigo; }
            set { this._codigo = value; }
        }

        public virtual int CodigoCliente
        {
            get { return this._codigoCliente; }
            set { this._codigoCliente = value; }
        }

        public virtual int CodigoInformacao
        {
            get { return this._codigoInformacao; }
            set { this._codigoInformacao = value; }
        }

        [MaxLength(250)]
        public virtual string Pergunta1
        {
            get { return this._pergunta1; }
            set { this._pergunta1 = value; }
        }

        [MaxLength(250)]
        public virtual string Pergunta2
        {
            get { return this._pergunta2; }
            set { this._pergunta2 = value; }
        }

        /// <summary>
        /// Answers allow up to 800 characters, more than the 250 allowed for each question.
        /// </summary>
        [MaxLength(800)]
        public virtual string Resposta1
        {
            get { return this._resposta1; }
            set { this._resposta1 = value; }
        }

        [MaxLength(800)]
        public virtual string Resposta2
        {
            get { return this._resposta2; }
            set { this._resposta2 = value; }
        }

        /// <summary>
        /// Limited to 50 characters. It is stored as text, so leading zeros and letters are kept.
        /// </summary>
        [MaxLength(50)]
        public virtual string NumeroOS
        {
            get { return this._numeroOS; }
            set { this._numeroOS = value; }
        }


        /// <summary>
        /// DataCadastro takes the local time at construction, in both constructors.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return this._dataCadastro; }
            set { this._dataCadastro = value; }
        }
    }
}
