/*
 * Client request model. Convert copies its fields onto a given PRT_ClienteDTO and returns that
 * DTO, and New does the same onto a fresh DTO.
 */
using Rennerio.Classes;
using System;
using System.Collections.Generic;

namespace Rennerio.API.Controllers.V3.Models
{
    public class ClienteRequest
    {
        public int codigoCliente { get; set; }
        public string nomeCliente { get; set; }
        public string endereco { get; set; }
        public string cidade { get; set; }
        public string uf { get; set; }
        public string cep { get; set; }
        public string bairro { get; set; }
        public string numero { get; set; }
        public string longitude { get; set; }
        public string latitude { get; set; }
        public string hostExterno { get; set; }
        public string portaExterno { get; set; }


        public PRT_ClienteDTO Convert(PRT_ClienteDTO clienteDTO)
        {

            clienteDTO.Codigo = codigoCliente;
            // nomeCliente fills both NomeFantasia and RazaoSocial.
            clienteDTO.NomeFantasia = nomeCliente;
            clienteDTO.RazaoSocial = nomeCliente;
            clienteDTO.Logradouro = endereco;
            clienteDTO.Cidade = cidade;
            clienteDTO.UF = uf;
            clienteDTO.CEP = cep;
            clienteDTO.Bairro = bairro;
            clienteDTO.Numero = numero;
            if (hostExterno != null)
            {
                if (hostExterno.EndsWith('/')) { hostExterno = hostExterno.Remove(hostExterno.Length-1); }
                hostExterno = hostExterno.Replace("http://", "").Replace("https://", "");
                // hostExterno itself is overwritten, so a second Convert on the same request
                // starts from host:8080/ and yields host:8080:8080/; a null portaExterno gives
                // host:/.
                hostExterno = hostExterno  + ":" + portaExterno + "/";
                clienteDTO.HostComPorta = hostExterno;
            }
            // RennerioAcesso is set to true whatever the input.
            clienteDTO.RennerioAcesso = true;

            return clienteDTO;
        }
        public PRT_ClienteDTO New()
        {
            return Convert(new PRT_ClienteDTO());
        }
    }
}
