// Ignore Spelling: Integracoes

namespace Rennerio.Integracoes.Hikvision.Classes
{
    /// <summary>
    /// Links a door number to a plan template number, which is kept as a string.
    /// </summary>
    public class RightPlan
    {
        public int DoorNo { get; set; }
        public string? PlanTemplateNo { get; set; }

    }
}
