/*
 * Holds a count of shared calls for one client, identified by code and trade name.
 */
namespace Rennerio.Classes.Auxiliares
{
    public class QuantidadeLigacoesCompartilhadas
    {
        private int codigoCliente;
        private string nomeFantasia;
        private int quantidade;
        //construtor
        public QuantidadeLigacoesCompartilhadas(){}

        /// <summary>
        /// Assigns through the properties rather than the fields, so any overriding setters in a
        /// subclass also run here.
        /// </summary>
        public QuantidadeLigacoesCompartilhadas(int codigoCliente, string nomeFantasia, int quantidade)
        {
            this.CodigoCliente = codigoCliente;
            this.NomeFantasia = nomeFantasia;
            this.Quantidade = quantidade;
        }
        /// <summary>
        /// Virtual properties backed by private fields; the parameterless constructor leaves them
        /// at zero and null.
        /// </summary>
        public virtual int CodigoCliente { get => codigoCliente; set => codigoCliente = value; }
        public virtual string NomeFantasia { get => nomeFantasia; set => nomeFantasia = value; }
        public virtual int Quantidade { get => quantidade; set => quantidade = value; }
    }
}
