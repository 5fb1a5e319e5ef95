/*
 * Holds one phone call with its client. setDados fills the object from a PRT_ClienteDTO, and
 * sCliente formats the client for display.
 */
using System;
using Rennerio.Classes;

namespace Rennerio.View.Processador.Movimentacoes
{
    public class RetornoTelefone
    {
        #region Atributos da Interface

        public DateTime DataHoraLigacao { get; set; }
        public string Numero { get; set; }

        public int CodigoCliente { get; set; }
        public string NomeFantasia { get; set; }
        public string Responsavel { get; set; }
        /// <summary>
        /// Pads the code to at least four digits: 7 with "LOJA" gives "0007 - LOJA", while 12345
        /// stays five digits.
        /// </summary>
        public string sCliente => CodigoCliente.ToString("0000") + " - " + NomeFantasia;

        #endregion Atributos da Interface

        #region Metodos Gerais

        /// <summary>
        /// A null clienteDTO maps to code 0 and "DESCONHECIDO", so sCliente then reads "0000 -
        /// DESCONHECIDO". Responsavel is always reset to an empty string.
        /// </summary>
        public void setDados(PRT_ClienteDTO clienteDTO, string sCliente, string sNumero, DateTime dataHoraBanco)
        {
            if (clienteDTO != null)
            {
                CodigoCliente = clienteDTO.Codigo;
                NomeFantasia = clienteDTO.NomeFantasia;
            }
            else
            {
                CodigoCliente = 0;
                NomeFantasia = "DESCONHECIDO";
            }

            Numero = sNumero;
            DataHoraLigacao = dataHoraBanco;
            Responsavel = "";
        }

        #endregion Metodos Gerais
    }
}
