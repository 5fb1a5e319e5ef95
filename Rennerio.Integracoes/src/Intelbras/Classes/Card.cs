/*
 * Plain data holders for card records. Card describes one card, and ListaCartoes,
 * ListaCartoesEnvio and ListaInfo each wrap a list of cards under an Info or CardList property.
 * InfoUserCard carries three integer fields and no behavior.
 */
using System.Collections.Generic;

namespace Rennerio.Integracoes.Intelbras.Classes
{
    public class Card
    {
        public string UserID { get; set; }
        public string CardNo { get; set; }
        public int CardType { get; set; }
        public int CardStatus { get; set; }
    }

    public class InfoUserCard
    {
        public int Caps { get; set; }
        public int Token { get; set; }
        public int Total { get; set; }
    }

    public class ListaCartoes
    {
        public List<Card> Info { get; set; }
    }

    public class ListaCartoesEnvio
    {
        public List<Card> CardList { get; set; }
    }

    public class ListaInfo
    {
        public List<Card> Info { get; set; }
    }
}
