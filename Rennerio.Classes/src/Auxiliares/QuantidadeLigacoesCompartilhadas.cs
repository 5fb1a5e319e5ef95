/*
 * Holds a client code, NomeFantasia and an integer quantity in private fields behind virtual
 * properties, filled through setters or the three-argument constructor.
 */
namespace Rennerio.Classes.Auxiliares
{
    public class QuantidadeLigacoesCompartilhadas
    {
        /// <summary>
        /// Leaves both integers at zero and NomeFantasia null.
        /// </summary>
        public QuantidadeLigacoesCompartilhadas() { }

        /// <summary>
        /// Assigns through the virtual setters, so setter overrides in a subclass run during
        /// construction.
        /// </summary>
        public QuantidadeLigacoesCompartilhadas(int codigoCliente, string nomeFantasia, int quantidade)
        {
            CodigoCliente = codigoCliente;
            NomeFantasia = nomeFantasia;
            Quantidade = quantidade;
        }

        private int codigoCliente;
        public virtual int CodigoCliente
        {
            get => codigoCliente;
            set => codigoCliente = value;
        }

        private string nomeFantasia;
        public virtual string NomeFantasia
        {
            get => nomeFantasia;
            set => nomeFantasia = value;
        }

        private int quantidade;
        public virtual int Quantidade
        {
            get => quantidade;
            set => quantidade = value;
        }
    }
}
