/*
 * Copies a Locker's description, door count and QR token into a request once, in the constructor;
 * the parameterless constructor leaves them unset.
 */
using Rennerio.Classes;

namespace Rennerio.Integracoes.MeuCondominioWeb.Classes
{
    public class LockerRequest
    {
        public string Descricao { get; set; }

        public int QuantidadePortas { get; set; }

        public string QRToken { get; set; }

        public LockerRequest(Locker locker)
        {
            Descricao = locker.Descricao;
            QuantidadePortas = locker.QuantidadePortas;
            QRToken = locker.QRToken;
        }

        public LockerRequest()
        {
        }
    }
}
