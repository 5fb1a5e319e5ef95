/*
 * Defines the data for creating a payment checkout with an outside payment service and for reading
 * its replies. The lowercase classes from phone to checkout form an outgoing request tree rooted
 * at checkout, and every amount, quantity and flag in it is a string. checkoutRetorno reads back
 * the code and date of a created checkout. TransacaoNotificacao and its nested classes read a
 * transaction XML document, mapping English element names onto Portuguese property names. Apart
 * from the NumeroTexto accessors, the serializer does all of the conversion.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace Rennerio.Web.API.Classes.Auxiliares
{
    // Dados necessários para efetuar um checkout na pagSeguro.
    public class phone
    {
        public string areaCode { get; set; }
        public string number { get; set; }
    }

    public class document
    {
        public string type { get; set; }
        public string value { get; set; }
    }

    public class sender
    {
        public string name { get; set; }
        public string email { get; set; }
        public phone phone { get; set; }
        public document[] documents { get; set; }
    }

    public class item
    {
        public string id { get; set; }
        public string description { get; set; }
        /// <summary>
        /// amount and quantity are strings, so their text, including the decimal separator, goes
        /// out exactly as the caller formats it; nothing here converts a number.
        /// </summary>
        public string amount { get; set; }
        public string quantity { get; set; }
    }

    public class address
    {
        public string street { get; set; }
        public string number { get; set; }
        public string complement { get; set; }
        public string district { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string country { get; set; }
        public string postalCode { get; set; }
    }

    public class shipping
    {
        public address address { get; set; }
        public string type { get; set; }
        public string cost { get; set; }
        public string addressRequired { get; set; }
    }

    public class receiver
    {
        public string email { get; set; }
    }

    /// <summary>
    /// Root of the request tree. It has no XML attributes, so XmlSerializer would name the root
    /// element checkout and each child element after its property, and renaming a property here
    /// changes the data sent.
    /// </summary>
    public class checkout
    {
        public sender sender { get; set; }
        public string currency { get; set; }
        public item[] items { get; set; }
        public string redirectURL { get; set; }
        public string extraAmount { get; set; }
        public string reference { get; set; }
        public shipping shipping { get; set; }
        public string timeout { get; set; }
        public string maxAge { get; set; }
        public string maxUses { get; set; }
        public receiver receiver { get; set; }
        public string enableRecovery { get; set; }
    }

    // Dados necessários para o retorno do checkout
    [Serializable]
    [XmlRoot("checkout")]
    public class checkoutRetorno
    {
        /// <summary>
        /// With no XmlElement attributes, the code and date elements bind by property name. date
        /// must be in XML dateTime form or deserialization fails.
        /// </summary>
        public string code { get; set; }
        public DateTime date { get; set; }
    }

    // Dados necessários para a notificação da transação
    [Serializable]
    [XmlRoot("transaction")]
    public class TransacaoNotificacao
    {
        /// <summary>
        /// Value-typed properties such as Data, Tipo and ValorBruto keep their defaults when their
        /// element is absent, but text that does not parse as the type makes XmlSerializer throw.
        /// </summary>
        [XmlElement("cancellationSource")]
        public string FonteDoCancelamento { get; set; }
        [XmlElement("date")]
        public DateTime Data { get; set; }
        [XmlElement("code")]
        public string Codigo { get; set; }
        [XmlElement("reference")]
        public string Referencia { get; set; }
        [XmlElement("type")]
        public int Tipo { get; set; }
        [XmlElement("status")]
        public int Status { get; set; }
        [XmlElement("lastEventDate")]
        public DateTime UltimaDataDoEvento { get; set; }
        [XmlElement("paymentMethod")]
        public MetodoDePagamento MetodoDePagamento { get; set; }
        [XmlElement("paymentLink")]
        public string LinkDePagamento { get; set; }
        /// <summary>
        /// XmlSerializer reads decimals with XmlConvert, so a value like 12.50 uses a dot whatever
        /// the server culture is.
        /// </summary>
        [XmlElement("grossAmount")]
        public decimal ValorBruto { get; set; }
        [XmlElement("discountAmount")]
        public decimal ValorDesconto { get; set; }
        [XmlElement("creditorFees")]
        public TaxaDeCredor TaxaDeCredor { get; set; }
        [XmlElement("netAmount")]
        public decimal ValorLiquido { get; set; }
        [XmlElement("extraAmount")]
        public decimal ValorExtra { get; set; }
        [XmlElement("installmentCount")]
        public int Contagem { get; set; }
        [XmlElement("itemCount")]
        public int QuantidadeDeitems { get; set; }
        /// <summary>
        /// Reads an items element that wraps repeated item elements, and each one becomes one
        /// ItemPag.
        /// </summary>
        [XmlArray("items")]
        [XmlArrayItem("item", typeof(ItemPag))]
        public ItemPag[] Items { get; set; }
        [XmlElement("sender")]
        public Remetente Remetente { get; set; }
        [XmlElement("shipping")]
        public Remessa Remessa { get; set; }
        [XmlElement("primaryReceiver")]
        public ReceptorPrimario ReceptorPrimario { get; set; }
    }

    [Serializable]
    [XmlRoot("paymentMethod")]
    public class MetodoDePagamento
    {
        [XmlElement("type")]
        public int Tipo { get; set; }
        [XmlElement("code")]
        public int Codigo { get; set; }
    }

    [Serializable]
    [XmlRoot("primaryReceiver")]
    public class ReceptorPrimario
    {
        [XmlElement("publicKey")]
        public string ChavePublica { get; set; }
    }

    [Serializable]
    [XmlRoot("creditorFees")]
    public class TaxaDeCredor
    {
        [XmlElement("intermediationRateAmount")]
        public decimal TaxaDeIntermediacao { get; set; }
        [XmlElement("intermediationFeeAmount")]
        public decimal IntermediarioValorDaTaxa { get; set; }
    }

    [Serializable]
    [XmlRoot("item")]
    public class ItemPag
    {
        /// <summary>
        /// id is an int here although the request item sends it as a string, so a non-numeric id in
        /// a notification stops deserialization.
        /// </summary>
        [XmlElement("id")]
        public int Codigo { get; set; }
        [XmlElement("description")]
        public string Descricao { get; set; }
        [XmlElement("quantity")]
        public int Quantidade { get; set; }
        [XmlElement("amount")]
        public decimal ValorTotal { get; set; }
    }

    [Serializable]
    [XmlRoot("shipping")]
    public class Remessa
    {
        [XmlElement("address")]
        public Endereco Endereco { get; set; }
        /// <summary>
        /// Tipo and Preco are nullable, so a shipping element without type or cost leaves them null
        /// instead of 0.
        /// </summary>
        [XmlElement("type")]
        public int? Tipo { get; set; }
        [XmlElement("cost")]
        public decimal? Preco { get; set; }
    }

    [Serializable]
    [XmlRoot("sender")]
    public class Remetente
    {
        [XmlElement("name")]
        public string Nome { get; set; }
        [XmlElement("email")]
        public string Email { get; set; }
        [XmlElement("phone")]
        public Telefone Telefone { get; set; }
        /// <summary>
        /// documents maps to one Documentos holding a single Documento, not to an array as on the
        /// request side.
        /// </summary>
        [XmlElement("documents")]
        public Documentos Documentos { get; set; }
    }

    [Serializable]
    [XmlRoot("address")]
    public class Endereco
    {
        [XmlElement("street")]
        public string Rua { get; set; }
        /// <summary>
        /// Numero and CEP are int, so a number like "12A" is read as 0. A postal code also loses
        /// its leading zeros, e.g. "01310100" becomes 1310100.
        /// </summary>
        [XmlIgnore]
        public int Numero { get; set; }
        /// <summary>
        /// XmlSerializer reads and writes the number element through this string, so Numero can
        /// stay an int without failing the whole document. NumberStyles.Integer accepts surrounding
        /// spaces and a sign, so " 42 " gives 42 and "-5" gives -5. Null text also gives 0, and
        /// writing back always emits invariant digits, so "12A" goes out again as "0".
        /// </summary>
        [XmlElement("number")]
        public string NumeroTexto
        {
            get { return Numero.ToString(CultureInfo.InvariantCulture); }
            set
            {
                int n;
                int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out n);
                Numero = n;
            }
        }
        [XmlElement("complement")]
        public string Complemento { get; set; }
        [XmlElement("district")]
        public string Bairro { get; set; }
        [XmlElement("city")]
        public string Cidade { get; set; }
        [XmlElement("country")]
        public string Pais { get; set; }
        /// <summary>
        /// Unlike number, postalCode has no TryParse wrapper, so a value with a hyphen such as
        /// 01310-100 makes deserialization throw instead of yielding 0.
        /// </summary>
        [XmlElement("postalCode")]
        public int CEP { get; set; }
    }

    [Serializable]
    [XmlRoot("phone")]
    public class Telefone
    {
        /// <summary>
        /// Both phone parts are ints parsed directly, so a dash or space inside them makes
        /// deserialization throw, and a leading zero is dropped.
        /// </summary>
        [XmlElement("areaCode")]
        public int CodigoArea { get; set; }
        [XmlElement("number")]
        public int Numero { get; set; }
    }

    [Serializable]
    [XmlRoot("document")]
    public class Documento
    {
        [XmlElement("type")]
        public string Tipo { get; set; }
        [XmlElement("value")]
        public string Valor { get; set; }
    }

    [Serializable]
    [XmlRoot("documents")]
    public class Documentos
    {
        [XmlElement("document")]
        public Documento Documento { get; set; }
    }

    public class ReceberImageBase64
    {
        /// <summary>
        /// Carries base64 text as received; nothing here decodes or checks it.
        /// </summary>
        public string base64 { get; set; }
    }
}
