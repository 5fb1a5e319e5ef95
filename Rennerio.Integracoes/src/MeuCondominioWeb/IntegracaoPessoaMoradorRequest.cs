using Rennerio.Classes;
using System;

namespace Rennerio.Integracoes.MeuCondominioWeb
{
    /// <summary>
    /// Classe de request para a integração de moradores.
    /// </summary>
    public class IntegracaoPessoaMoradorRequest
    {
        /// <summary>
        /// Nacionalidade do celular 1 do morador.
        /// </summary>
        public string Celular1DDI { get; set; } = "Brasil";

        /// <summary>
        /// Nacionalidade do celular 2 do morador.
        /// </summary>
        public string Celular2DDI { get; set; } = "Brasil";

        /// <summary>
        /// Nacionalidade do telefone do morador.
        /// </summary>
        public string TelefoneDDI { get; set; } = "Brasil";

        /// <summary>
        /// Construtor da classe de request para a integração de moradores.
        /// </summary>

        public IntegracaoPessoaMoradorRequest()
        {
        }

        public IntegracaoPessoaMoradorRequest(PRT_ResidenteDTO residenteDTO)
        {
            CodigoIntegracao = residenteDTO.Codigo;
            CPF = residenteDTO.CPF;
            NomeCompleto = residenteDTO.Nome;
            Email = residenteDTO.Email;
            EmailAlternativo = "";
            Celular1 = residenteDTO.CelularUm?.Replace("+55", "");
            Celular2 = residenteDTO.CelularDois?.Replace("+55", "");
            Telefone = residenteDTO.TelefoneUm;
            DataNascimento = residenteDTO.DataNascimento;
            Proprietario = string.Equals(residenteDTO.Tipo, "Titular", StringComparison.OrdinalIgnoreCase);
            NomeTratamento = NomeCompleto;
        }

        /// <summary>
        /// Codigo do morado no sistema da empresa.
        /// </summary>
        public int CodigoIntegracao { get; set; }

        /// <summary>
        ///  CPF do morador. (Caso informado, deve ser um CPF válido)
        /// </summary>
        public string CPF { get; set; }

        /// <summary>
        /// Nome completo do morador.
        /// </summary>
        public string NomeCompleto { get; set; }

        /// <summary>
        /// E-mail do morador.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// E-mail alternativo do morador.
        /// </summary>
        public string EmailAlternativo { get; set; }

        /// <summary>
        /// Celular do morador.
        /// </summary>
        public string Celular1 { get; set; }

        /// <summary>
        /// Celular alternativo do morador.
        /// </summary>
        public string Celular2 { get; set; }

        /// <summary>
        /// Telefone do morador.
        /// </summary>
        public string Telefone { get; set; }

        /// <summary>
        /// Data de nascimento do morador
        /// </summary>
        public DateTime DataNascimento { get; set; }

        /// <summary>
        /// Indica se o morador é um proprietário.
        /// </summary>
        public bool Proprietario { get; set; }

        /// <summary>
        /// Nome totalmente tratado. (Ex: "Sr. Fulano de Tal", "Dra. Beltrana da Silva Santos")
        /// </summary>
        public string NomeTratamento { get; set; }
    }
}
