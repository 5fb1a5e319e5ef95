/*
 * Tracks a package for an apartment from expected delivery through receipt to pickup. It also
 * holds the package type, description, recipient name, a door number and an image number. Most
 * public virtual properties wrap private auto-properties directly. Entregue instead exposes a bool
 * while storing a one-character string in the private EntregueTMP, which maps to the Entregue
 * column and is hidden from JSON. Both constructors set identical defaults apart from Codigo.
 * Every timestamp starts at UtilClasses.DataHoraMinima except DataCadastro, which takes the local
 * current time.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("APT_Encomenda")]
    public class APT_EncomendaDTO
    {
        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _numeroApartamento { get; set; }
        private string _tipoEncomenda { get; set; }
        private string _descricaoEncomenda { get; set; }
        private DateTime _dataHoraPrevistaEntrega { get; set; }
        private string _nomeDestinatario { get; set; }
        /// <summary>
        /// Holds the stored text form of the delivered flag, not a bool. The only access to it is
        /// through EntregueTMP.
        /// </summary>
        private string _entregue { get; set; }
        private DateTime _dataHoraRecebido { get; set; }
        private DateTime _dataHoraRetirada { get; set; }
        private int _codigoPorta { get; set; }
        private int _codigoImagem { get; set; }

        public APT_EncomendaDTO()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.NumeroApartamento = String.Empty;
            this.TipoEncomenda = String.Empty;
            this.DescricaoEncomenda = String.Empty;
            this.DataHoraPrevistaEntrega = UtilClasses.DataHoraMinima;
            this.NomeDestinatario = String.Empty;
            // Assigning Entregue runs its setter, which writes the converted text into
            // EntregueTMP. Without this line, EntregueTMP would stay null until the first
            // assignment.
            this.Entregue = false;
            // Retirada and Recebido both start at the same placeholder, so that value means no
            // pickup or receipt time has been recorded yet.
            this.DataHoraRetirada = UtilClasses.DataHoraMinima;
            this.DataHoraRecebido = UtilClasses.DataHoraMinima;
            this.CodigoPorta = 0;
            this.CodigoImagem = 0;
            this.DataCadastro = DateTime.Now;
        }

        public APT_EncomendaDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.NumeroApartamento = String.Empty;
            this.TipoEncomenda = String.Empty;
            this.DescricaoEncomenda = String.Empty;
            this.DataHoraPrevistaEntrega = UtilClasses.DataHoraMinima;
            this.NomeDestinatario = String.Empty;
            this.Entregue = false;
            this.DataHoraRetirada = UtilClasses.DataHoraMinima;
            this.DataHoraRecebido = UtilClasses.DataHoraMinima;
            this.CodigoPorta = 0;
            this.CodigoImagem = 0;
            this.DataCadastro = DateTime.Now;
        }


        /// <summary>
        /// The key is named Codigo in code but is stored and serialized as CodigoEncomenda. The
        /// database supplies its value on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoEncomenda")]
        [JsonProperty("CodigoEncomenda")]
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


        [MaxLength(5)]
        public virtual string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }


        [MaxLength(150)]
        public virtual string TipoEncomenda
        {
            get { return _tipoEncomenda; }
            set { _tipoEncomenda = value; }
        }


        /// <summary>
        /// Description text may run to 1150 characters before MaxLength validation fails.
        /// </summary>
        [MaxLength(1150)]
        public virtual string DescricaoEncomenda
        {
            get { return _descricaoEncomenda; }
            set { _descricaoEncomenda = value; }
        }


        public virtual DateTime DataHoraPrevistaEntrega
        {
            get { return _dataHoraPrevistaEntrega; }
            set { _dataHoraPrevistaEntrega = value; }
        }


        [MaxLength(150)]
        public virtual string NomeDestinatario
        {
            get { return _nomeDestinatario; }
            set { _nomeDestinatario = value; }
        }

        /// <summary>
        /// EntregueTMP is the persisted form of the flag. The Column attribute binds it to the
        /// Entregue column with a one-character limit. JsonIgnore keeps this text out of JSON, so
        /// serialized output carries only the bool.
        /// </summary>
        [Column("Entregue")]
        [MaxLength(1)]
        [JsonIgnore]
        private string EntregueTMP
        {
            get { return _entregue; }
            set { _entregue = value; }
        }

        /// <summary>
        /// Each read converts EntregueTMP with UtilClasses.TransformaBoolean, and each write stores
        /// UtilClasses.TransformaBooleanString(value). The bool is never cached and always reflects
        /// the current text.
        /// </summary>
        public virtual bool Entregue
        {
            get { return UtilClasses.TransformaBoolean(EntregueTMP); }
            set { EntregueTMP = UtilClasses.TransformaBooleanString(value); }
        }


        public virtual DateTime DataHoraRetirada
        {
            get { return _dataHoraRetirada; }
            set { _dataHoraRetirada = value; }
        }

        public virtual DateTime DataHoraRecebido
        {
            get { return _dataHoraRecebido; }
            set { _dataHoraRecebido = value; }
        }


        public virtual int CodigoPorta
        {
            get { return _codigoPorta; }
            set { _codigoPorta = value; }
        }


        /// <summary>
        /// Declared between other members, but used like the other backing stores. Both
        /// constructors set it to DateTime.Now.
        /// </summary>
        private DateTime _dataCadastro { get; set; }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }


        public virtual int CodigoImagem
        {
            get { return _codigoImagem; }
            set { _codigoImagem = value; }
        }

    }
}
