namespace Rennerio.Integracoes.MeuCondominioWeb.Classes
{
    public class EntregaRequest
    {
        public EntregaRequest() { }

        /// <summary>
        /// Token único do locker.
        /// </summary>
        public string TokenLocker { get; set; }

        /// <summary>
        /// Nome da empresa de entrega.
        /// </summary>
        public string NomeEmpresa { get; set; }

        /// <summary>
        /// Código do bloco ao qual a entrega está associada.
        /// </summary>
        public int CodigoBloco { get; set; }

        /// <summary>
        /// Código da unidade ao qual a entrega está associada.
        /// </summary>
        public int CodigoUnidade { get; set; }

        /// <summary>
        /// Número da porta do Locker ao qual a entrega está associada.
        /// </summary>
        public int CodigoPorta { get; set; }
    }

}
