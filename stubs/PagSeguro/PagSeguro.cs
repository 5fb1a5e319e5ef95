// Stand-in for the PagSeguro .NET SDK (Uol.PagSeguro), which no registry serves. It holds the members the
// web APIs call to build a checkout; the payment service is billing, so it is not rebuilt: registering a
// payment request always answers unpaid, with a PagSeguroServiceException, and no money is asked for.
using System;
using System.Collections.Generic;

namespace Uol.PagSeguro.Resources
{
    /// <summary>Where the SDK would read its settings file from.</summary>
    public static class PagSeguroConfiguration
    {
        public static string UrlXmlConfiguration { get; set; }
    }

    /// <summary>Production or sandbox; kept only as a setting here.</summary>
    public static class EnvironmentConfiguration
    {
        public static bool IsSandbox { get; private set; }

        public static void ChangeEnvironment(bool isSandbox)
        {
            IsSandbox = isSandbox;
        }
    }
}

namespace Uol.PagSeguro.Exception
{
    public class ServiceError
    {
        public ServiceError(string code, string message)
        {
            Code = code;
            Message = message;
        }

        public string Code { get; }
        public string Message { get; }
    }

    public class PagSeguroServiceException : System.Exception
    {
        public PagSeguroServiceException(string message, IList<ServiceError> errors) : base(message)
        {
            Errors = errors;
        }

        public IList<ServiceError> Errors { get; }
    }
}

namespace Uol.PagSeguro.Domain
{
    using Uol.PagSeguro.Exception;

    public class AccountCredentials
    {
        public AccountCredentials(string email, string token)
        {
            Email = email;
            Token = token;
        }

        public string Email { get; }
        public string Token { get; }
    }

    public class Item
    {
        public Item(string id, string description, int quantity, decimal amount)
        {
            Id = id;
            Description = description;
            Quantity = quantity;
            Amount = amount;
        }

        public string Id { get; }
        public string Description { get; }
        public int Quantity { get; }
        public decimal Amount { get; }
    }

    public class Address
    {
        public Address(string country, string state, string city, string district, string postalCode, string street, string number, string complement)
        {
            Country = country;
            State = state;
            City = city;
            District = district;
            PostalCode = postalCode;
            Street = street;
            Number = number;
            Complement = complement;
        }

        public string Country { get; }
        public string State { get; }
        public string City { get; }
        public string District { get; }
        public string PostalCode { get; }
        public string Street { get; }
        public string Number { get; }
        public string Complement { get; }
    }

    public class Shipping
    {
        public int? ShippingType { get; set; }
        public decimal? Cost { get; set; }
        public Address Address { get; set; }
    }

    public class Phone
    {
        public Phone(string areaCode, string number)
        {
            AreaCode = areaCode;
            Number = number;
        }

        public string AreaCode { get; }
        public string Number { get; }
    }

    public static class Documents
    {
        /// <summary>The document type names the checkout accepts (CPF, CNPJ); others give null.</summary>
        public static string GetDocumentByType(string type)
        {
            return type == "CPF" || type == "CNPJ" ? type : null;
        }
    }

    public class SenderDocument
    {
        public SenderDocument(string type, string value)
        {
            Type = type;
            Value = value;
        }

        public string Type { get; }
        public string Value { get; }
    }

    public class Sender
    {
        public Sender(string name, string email, Phone phone)
        {
            Name = name;
            Email = email;
            Phone = phone;
        }

        public string Name { get; }
        public string Email { get; }
        public Phone Phone { get; }
        public IList<SenderDocument> Documents { get; } = new List<SenderDocument>();
    }

    public class PaymentRequest
    {
        public string Currency { get; set; }
        public string Reference { get; set; }
        public IList<Item> Items { get; } = new List<Item>();
        public Shipping Shipping { get; set; }
        public Sender Sender { get; set; }
        public Uri RedirectUri { get; set; }
        public IDictionary<string, IList<string>> AcceptedPaymentMethods { get; } = new Dictionary<string, IList<string>>();
        public IDictionary<string, IList<string>> ExcludedPaymentMethods { get; } = new Dictionary<string, IList<string>>();

        public void AcceptPaymentMethodConfig(string group, IList<string> names)
        {
            AcceptedPaymentMethods[group] = names;
        }

        public void ExcludePaymentMethodConfig(string group, IList<string> names)
        {
            ExcludedPaymentMethods[group] = names;
        }

        /// <summary>
        /// Would register the checkout and hand back the payment page. No payment service stands behind
        /// this stand-in, so the request always answers unpaid.
        /// </summary>
        public Uri Register(AccountCredentials credentials)
        {
            throw new PagSeguroServiceException("Pagamento não registrado: serviço de pagamento indisponível (não pago).",
                new List<ServiceError> { new ServiceError("unpaid", "Pagamento não realizado.") });
        }
    }
}
