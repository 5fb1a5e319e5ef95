using Rennerio.Classes;

namespace Rennerio.Integracoes.MeuCondominioWeb.Classes
{
    /// <summary>
    /// Flat copy of a door sent to Meu Condomínio Web, without the parent Locker reference.
    /// </summary>
    public class LockerPortaRequest
    {
        /// <summary>
        /// Código da porta no Meu Condomínio Web
        /// </summary>
        public int CodigoPorta { get; set; }

        /// <summary>
        /// P, M ou G, pois é o que a IntegralLocker considera
        /// </summary>
        public string Tamanho { get; set; }

        /// <summary>
        /// Número físico da Porta; normalmente (01-06)
        /// </summary>
        public int NumeroPorta { get; set; }

        /// <summary>
        /// Código utilizado pela IntegralLocker no ponto de acionamento de Entrega
        /// </summary>
        public int CodigoAcionarIntegracao { get; set; }

        public bool Ocupada { get; set; }

        public LockerPortaRequest()
        {

        }

        /// <summary>
        /// Copies field by field; a null lockerPorta throws NullReferenceException. Later edits to
        /// the door are not reflected here.
        /// </summary>
        public LockerPortaRequest(LockerPorta lockerPorta)
        {
            CodigoPorta = lockerPorta.Codigo;
            Tamanho = lockerPorta.Tamanho;
            NumeroPorta = lockerPorta.NumeroPorta;
            CodigoAcionarIntegracao = lockerPorta.CodigoAcionarIntegracao;
            Ocupada = lockerPorta.Ocupada;
        }
    }
}
