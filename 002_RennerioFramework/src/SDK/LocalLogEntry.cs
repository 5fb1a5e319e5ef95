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
    }
}
