namespace Rennerio.Integracoes.MeuCondominioWeb
{
    public class IntegracaoClienteRequest
    {
        public IntegracaoClienteRequest() { }

        /// <summary>
        /// Código do cliente no sistema da empresa.
        /// </summary>
        public int Codigo { get; set; }

        /// <summary>
        /// Nome do cliente.
        /// </summary>
        public string NomeFantasia { get; set; }

        public IntegracaoClienteRequest(int codigo, string nomeFantasia)
        {
            Codigo = codigo;
            NomeFantasia = nomeFantasia;
        }
    }
}
