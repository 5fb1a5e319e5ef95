/*
 * Builds a nested JSON body around one card number: new CardInfoDelCondResquest("123") holds a
 * CardInfoDelCond whose one-element CardNoList array serializes with Newtonsoft as
 * {"CardInfoDelCond":{"CardNoList":[{"cardNo":"123"}]}}. The parameterless constructors leave the
 * properties null, so an instance can be created empty and filled in by deserialization.
 */
using Newtonsoft.Json;

namespace Rennerio.Integracoes.Hikvision.Classes
{
    public class CardInfoDelCond
    {
        public CardInfoDelCond()
        {

        }

        public CardInfoDelCond(string cardNo)
        {
            cardNoList = new CardNoList[]
            {
                new CardNoList(cardNo)
            };
        }

        [JsonProperty("CardNoList")]
        public CardNoList[] cardNoList { get; set; }
    }
    public class CardInfoDelCondResquest
    {
        public CardInfoDelCondResquest()
        {

        }

        public CardInfoDelCondResquest(string cardNo)
        {
            cardInfoDelCond = new CardInfoDelCond(cardNo);
        }

        [JsonProperty("CardInfoDelCond")]
        public CardInfoDelCond cardInfoDelCond { get; set; }
    }

    public class CardNoList
    {
        public CardNoList()
        {

        }

        public CardNoList(string cardNo)
        {
            this.cardNo = cardNo;
        }
        public string cardNo { get; set; }
    }
}
