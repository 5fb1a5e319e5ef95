// Ignore Spelling: Integracoes

namespace Rennerio.Integracoes.Hikvision.Classes
{
    /// <summary>
    /// A user's validity window. UserInfo fills BeginTime and EndTime as preformatted strings and
    /// sets TimeType to "local".
    /// </summary>
    public class ValidPeriod
    {
        public bool Enable { get; set; }
        public string? BeginTime { get; set; }
        public string? EndTime { get; set; }
        public string? TimeType { get; set; }
    }

}
