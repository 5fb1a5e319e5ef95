/*
 * Shapes the payload of a user request to the porteiro HTTP API. Data wraps an array of Item
 * records, and each Item describes one user through string fields plus two integers, Frequency and
 * Validity.
 */
namespace Rennerio.Integracoes.Intelbras.Classes.Porteiro
{
    public class Data
    {
        public Item[] item { get; set; }
    }

    public class Item
    {
        public string CardCode { get; set; }
        public string FaceUrl { get; set; }
        public string LiftFloorNum { get; set; }
        public string Name { get; set; }
        public string PrivatePIN { get; set; }
        public string ScheduleRelay { get; set; }
        public string UserID { get; set; }
        public int Frequency { get; set; }
        public int Validity { get; set; }
        public string WebRelay { get; set; }
        public string FaceImage { get; set; }
        public string ID { get; set; }
    }
}
