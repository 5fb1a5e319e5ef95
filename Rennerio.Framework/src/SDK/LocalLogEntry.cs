namespace Rennerio.Framework.SDK
{
    /// <summary>
    /// One access log line read from the Idemia terminal, as text: log id, action, status, user
    /// and date (yyyyMMddTHHmmss).
    /// </summary>
    public class LocalLogEntry
    {
        public string Id { get; set; }
        public string Action { get; set; }
        public string Status { get; set; }
        public string UserId { get; set; }
        public string Date { get; set; }

        public static LocalLogEntry FromMaciLogEntry(Morpho.MorphoAccess.Maci.ILogEntry pEntrada)
        {
            return new LocalLogEntry
            {
                Id = pEntrada.GetField("id"),
                Action = pEntrada.GetField("action"),
                Status = pEntrada.GetField("status"),
                UserId = pEntrada.GetField("user_id"),
                Date = pEntrada.GetField("date")
            };
        }
    }
}
