using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe de mapeamento dos pedidos
    /// </summary>
    [Table("PTL_Pedido")]
    public class PTL_PedidoDTO
    {
        #region Atributos de Manipulaçãoo
        /// <summary>
        /// The backing fields are private auto-properties. The public properties below are the
        /// members that carry the mapping and JSON attributes.
        /// </summary>
        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private String _numeroApartamento { get; set; }
        private string _usuario { get; set; }
        private long _id { get; set; }
        private Decimal _valorFrete { get; set; }
        private Decimal _valorTotal { get; set; }
        private Decimal _valorDeDesconto { get; set; }
        private Decimal _valorExtra { get; set; }
        private String _linkPagamento { get; set; }
        private DateTime? _dataDaCompra { get; set; }
        private DateTime? _ultimaDataDoEvento { get; set; }
        /// <summary>
        /// Status gravado no aplicativo PagSeguro, são eles: AGU, PAG, APR, DIS, DEV, CAN
        /// </summary>
        private String _statusDoPedido { get; set; }
        /// <summary>
        /// Tipo do pagamento, CC = Cartão de credito, BOL = Boleto
        /// </summary>
        private String _tipoDePagamento { get; set; }
        /// <summary>
        /// Codigo do pagamento do Pagseguro
        /// </summary>
        private int _codigoDePagamento { get; set; }
        /// <summary>
        /// Número de parcelas
        /// </summary>
        private int _numeroParcelas { get; set; }
        /// <summary>
        /// Valo por parcela
        /// </summary>
        private Decimal _valorPorParcela { get; set; }
        /// <summary>
        /// Taxa de juros
        /// </summary>
        private Decimal _taxaDeJurosPorParcela { get; set; }
        /// <summary>
        /// Data de gravação no pagseguro
        /// </summary>
        private DateTime? _dataDoPagSeguro { get; set; }
        /// <summary>
        /// Itens do pedido
        /// </summary>
        private ISet<PTL_ItemPedidoDTO> _itens { get; set; }
        /// <summary>
        /// Marca se o pedido está aprovado pelo sindico
        /// </summary>
        private string _aprovacaoDoSindico { get; set; }
        /// <summary>
        /// Codigo de rastreio dos pedidos de exportação
        /// </summary>
        private string _codigoRastreio { get; set; }
        /// <summary>
        /// Forma de envio: CO = Correio, EX = Exportação
        /// </summary>
        private string _formaDeEnvio { get; set; }
        /// <summary>
        /// Valor liquido que chega no pagseguro
        /// </summary>
        private Decimal _valorLiquido { get; set; }
        /// <summary>
        /// Taxa do Mercado Pago
        /// </summary>
        private Decimal _taxaMercadoPago { get; set; }
        /// <summary>
        /// Taxa do pagador
        /// </summary>
        private Decimal _taxaPagador { get; set; }
        /// <summary>
        /// Status do pedido completo
        /// </summary>
        private String _statusDetalhe { get; set; }
        /// <summary>
        /// Data de Aprovação
        /// </summary>
        private DateTime? _dataAprovacao { get; set; }
        /// <summary>
        /// Status do pedido utilizado na tela do adm,
        /// de pendente aprovação, aprovado, etc
        /// </summary>
        private String _status { get; set; }
        private DateTime _dataCadastro { get; set; }
        #endregion

        #region Construtor
        /// <summary>
        /// Creates a new order with zeroed amounts and empty texts. Dates take
        /// UtilClasses.DataHoraMinima instead of null, Status starts as "ABERTO" and DataCadastro
        /// takes the local clock time.
        /// </summary>
        public PTL_PedidoDTO()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.NumeroApartamento = String.Empty;
            this.Usuario = String.Empty;
            this.ID = 0;
            this.ValorFrete = 0;
            this.ValorTotal = 0;
            this.ValorDeDesconto = 0;
            this.ValorExtra = 0;
            this.LinkPagamento = String.Empty;
            this.DataDaCompra = UtilClasses.DataHoraMinima;
            this.UltimaDataDoEvento = UtilClasses.DataHoraMinima;
            this.StatusDoPedido = String.Empty;
            this.TipoDePagamento = String.Empty;
            this.CodigoDePagamento = 0;
            this.NumeroParcelas = 0;
            this.ValorPorParcela = 0;
            this.TaxaDeJurosPorParcela = 0;
            this.DataDoPagSeguro = UtilClasses.DataHoraMinima;
            // This goes through the Itens setter, so the backing set is a HashSet from the start
            // and Itens never returns null unless null is assigned.
            this.Itens = new List<PTL_ItemPedidoDTO>();
            // This goes through the setter, which stores the flag as the one-character string held
            // in the AprovacaoDoSindico column.
            this.AprovacaoDoSindico = false;
            this.CodigoRastreio = String.Empty;
            this.FormaDeEnvio = String.Empty;
            this.ValorLiquido = 0;
            this.TaxaMercadoPago = 0;
            this.TaxaPagador = 0;
            this.StatusDetalhe = String.Empty;
            this.DataAprovacao = UtilClasses.DataHoraMinima;
            // Orders start in the "ABERTO" admin-screen status until something else changes it.
            this.Status = "ABERTO";
            // DateTime.Now is local time, so DataCadastro depends on the server's time zone.
            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, but keeps the given code. Use it to
        /// refer to an existing order by its key.
        /// </summary>
        public PTL_PedidoDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.NumeroApartamento = String.Empty;
            this.Usuario = String.Empty;
            this.ID = 0;
            this.ValorFrete = 0;
            this.ValorTotal = 0;
            this.ValorDeDesconto = 0;
            this.ValorExtra = 0;
            this.LinkPagamento = String.Empty;
            this.DataDaCompra = UtilClasses.DataHoraMinima;
            this.UltimaDataDoEvento = UtilClasses.DataHoraMinima;
            this.StatusDoPedido = String.Empty;
            this.TipoDePagamento = String.Empty;
            this.CodigoDePagamento = 0;
            this.NumeroParcelas = 0;
            this.ValorPorParcela = 0;
            this.TaxaDeJurosPorParcela = 0;
            this.DataDoPagSeguro = UtilClasses.DataHoraMinima;
            this.Itens = new List<PTL_ItemPedidoDTO>();
            this.AprovacaoDoSindico = false;
            this.CodigoRastreio = String.Empty;
            this.FormaDeEnvio = String.Empty;
            this.ValorLiquido = 0;
            this.TaxaMercadoPago = 0;
            this.TaxaPagador = 0;
            this.StatusDetalhe = String.Empty;
            this.DataAprovacao = UtilClasses.DataHoraMinima;
            this.Status = "ABERTO";
            this.DataCadastro = DateTime.Now;
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// Código do Pedido
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoPedido")]
        [JsonProperty("CodigoPedido")]
        public virtual int Codigo
        {
            // Identity column: the database assigns the value on insert, so 0 here means the order
            // has not been saved yet.
            get { return _codigo; }
            set { _codigo = value; }
        }

        /// <summary>
        /// Código do cliente que efetuou a compra
        /// </summary>
        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        /// <summary>
        /// Apartamento da comprado do cliente
        /// </summary>
        [MaxLength(5)]
        public virtual String NumeroApartamento
        {
            // The column allows at most 5 characters, for example "1203B".
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }

        /// <summary>
        /// Usuario no dominio enviado pelo pagseguro
        /// </summary>
        [MaxLength(50)]
        public virtual string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        /// <summary>
        /// Separate from Codigo, which is the key. This is a 64-bit value with no mapping
        /// attribute, so it maps to a column named ID.
        /// </summary>
        public virtual long ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Valor do frete
        /// </summary>
        public virtual Decimal ValorFrete
        {
            get { return _valorFrete; }
            set { _valorFrete = value; }
        }

        /// <summary>
        /// Valor total do pedido
        /// </summary>
        public virtual Decimal ValorTotal
        {
            get { return _valorTotal; }
            set { _valorTotal = value; }
        }

        /// <summary>
        /// Valor do desconto
        /// </summary>
        public virtual Decimal ValorDeDesconto
        {
            get { return _valorDeDesconto; }
            set { _valorDeDesconto = value; }
        }

        /// <summary>
        /// Valor extra  
        /// </summary>
        public virtual Decimal ValorExtra
        {
            get { return _valorExtra; }
            set { _valorExtra = value; }
        }

        /// <summary>
        /// The column allows at most 250 characters, so longer payment links do not fit.
        /// </summary>
        [MaxLength(250)]
        public virtual String LinkPagamento
        {
            get { return _linkPagamento; }
            set { _linkPagamento = value; }
        }

        /// <summary>
        /// Data da conclusão do pedido no sistema PTL
        /// </summary>
        public virtual DateTime? DataDaCompra
        {
            get { return _dataDaCompra; }
            set { _dataDaCompra = value; }
        }

        /// <summary>
        /// Data da ultima alteração do pedido
        /// </summary>
        public virtual DateTime? UltimaDataDoEvento
        {
            get { return _ultimaDataDoEvento; }
            set { _ultimaDataDoEvento = value; }
        }

        /// <summary>
        /// Status do pedido pagseguro
        /// Exemplo: APR
        /// </summary>
        [MaxLength(5)]
        public virtual String StatusDoPedido
        {
            // Holds a short gateway code such as APR, so the column allows at most 5 characters.
            get { return _statusDoPedido; }
            set { _statusDoPedido = value; }
        }

        /// <summary>
        /// Tipo de pagamento:
        /// Cartao de Credito = CC
        /// Boleto = BOL
        /// </summary>
        [MaxLength(5)]
        public virtual String TipoDePagamento
        {
            get { return _tipoDePagamento; }
            set { _tipoDePagamento = value; }
        }

        /// <summary>
        /// Código do pagamento pagseguro
        /// </summary>
        public virtual int CodigoDePagamento
        {
            get { return _codigoDePagamento; }
            set { _codigoDePagamento = value; }
        }

        /// <summary>
        /// Numero de parcelas em que o cliente efetuou comprou
        /// </summary>
        public virtual int NumeroParcelas
        {
            get { return _numeroParcelas; }
            set { _numeroParcelas = value; }
        }

        /// <summary>
        /// Valor da parcela efetuada
        /// </summary>
        public virtual Decimal ValorPorParcela
        {
            get { return _valorPorParcela; }
            set { _valorPorParcela = value; }
        }

        /// <summary>
        /// Taxa de Juros por parcela
        /// </summary>
        public virtual Decimal TaxaDeJurosPorParcela
        {
            get { return _taxaDeJurosPorParcela; }
            set { _taxaDeJurosPorParcela = value; }
        }

        /// <summary>
        /// Data da efetivação do pedido no pagseguro
        /// </summary>
        public virtual DateTime? DataDoPagSeguro
        {
            get { return _dataDoPagSeguro; }
            set { _dataDoPagSeguro = value; }
        }

        /// <summary>
        /// This private view of the item set is not mapped. The only way to read or write the items
        /// is the public Itens property.
        /// </summary>
        [NotMapped]
        private ISet<PTL_ItemPedidoDTO> ItensTMP
        {
            get { return _itens; }
            set { _itens = value; }
        }

        /// <summary>
        /// Itens do pedido
        /// </summary>
        [NotMapped]
        public List<PTL_ItemPedidoDTO> Itens
        {
            // Returns a new List on every read. Adding to or removing from the returned list
            // leaves the order's items unchanged, so assign the list back to keep changes.
            get { return this.ItensTMP == null ? null : this.ItensTMP.ToList(); }
            // Copying into a HashSet drops items that are equal by Equals/GetHashCode, and the
            // order of items is not kept. Assigning null stores null, and the getter then returns
            // null.
            set { this.ItensTMP = value == null ? null : new HashSet<PTL_ItemPedidoDTO>(value); }
        }

        /// <summary>
        /// Campo auxiliar para pesquisa e interface
        /// </summary>
        [NotMapped]
        public string Auxiliar { get; set; }

        /// <summary>
        /// This is the stored form of the approval flag: a one-character column hidden from JSON.
        /// JSON exposes the bool AprovacaoDoSindico instead.
        /// </summary>
        [MaxLength(1)]
        [Column("AprovacaoDoSindico")]
        [JsonIgnore]
        private string AprovacaoDoSindicoTMP
        {
            get { return _aprovacaoDoSindico; }
            set { _aprovacaoDoSindico = value; }
        }

        /// <summary>
        /// Marca se o pedido está aprovado pelo sindico
        /// </summary>
        public virtual Boolean AprovacaoDoSindico
        {
            // Converts the stored character to bool through UtilClasses on every read, so whatever
            // the database holds is read through that helper's rules.
            get { return UtilClasses.TransformaBoolean(this.AprovacaoDoSindicoTMP); }
            set { this.AprovacaoDoSindicoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Codigo de rastreio dos pedidos de exportação
        /// </summary>
        [MaxLength(250)]
        public virtual String CodigoRastreio
        {
            get { return _codigoRastreio; }
            set { _codigoRastreio = value; }
        }

        /// <summary>
        /// Forma de envio: CO = Correio, EX = Exportação
        /// </summary>
        [MaxLength(1)]
        public virtual String FormaDeEnvio
        {
            get { return _formaDeEnvio; }
            set { _formaDeEnvio = value; }
        }

        /// <summary>
        /// Valor liquido que chega no pagseguro
        /// </summary>
        public Decimal ValorLiquido
        {
            get { return _valorLiquido; }
            set { _valorLiquido = value; }
        }

        /// <summary>
        /// Taxa do Mercado Pago
        /// </summary>
        public Decimal TaxaMercadoPago
        {
            get { return _taxaMercadoPago; }
            set { _taxaMercadoPago = value; }
        }

        /// <summary>
        /// Taxa do pagador
        /// </summary>
        public Decimal TaxaPagador
        {
            get { return _taxaPagador; }
            set { _taxaPagador = value; }
        }

        /// <summary>
        /// Status do pedido no sistema dos pagseguro
        /// </summary>
        [MaxLength(500)]
        public String StatusDetalhe
        {
            get { return _statusDetalhe; }
            set { _statusDetalhe = value; }
        }

        /// <summary>
        /// Data de aprovação do pedido
        /// </summary>
        public DateTime? DataAprovacao
        {
            get { return _dataAprovacao; }
            set { _dataAprovacao = value; }
        }

        /// <summary>
        /// The admin-screen status, kept apart from StatusDoPedido, which holds the gateway code.
        /// It allows up to 50 characters.
        /// </summary>
        [MaxLength(50)]
        public String Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// This is not nullable, unlike the other dates, and is set when the object is built rather
        /// than by the database.
        /// </summary>
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        #endregion
    }
}
