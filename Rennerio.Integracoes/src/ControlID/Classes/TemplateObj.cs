/*
 * Carries the same fields as Template, filled from a PRT_TemplatesControlIDDTO with id taken from
 * IDTemplate. TemplateLista holds a list of these under the JSON key templates.
 */
using Rennerio.Classes;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class TemplateObj
    {
        public TemplateObj()
        {
        }

        public TemplateObj(PRT_TemplatesControlIDDTO template):this()
        {
            id = template.IDTemplate;
            finger_position = template.FingerPosition;
            finger_type = template.FingerType;
            this.template = template.Template;
            user_id = template.IDUser;
        }

        public TemplateObj(long Id, PRT_TemplatesControlIDDTO template) : this()
        {
            // Fills exactly the same fields from the same sources as the one-argument constructor.
            id = template.IDTemplate;
            finger_position = template.FingerPosition;
            finger_type = template.FingerType;
            this.template = template.Template;
            user_id = template.IDUser;
        }

        public long id { get; set; }
        public int finger_position { get; set; }
        public int finger_type { get; set; }
        public string template { get; set; }
        public long user_id { get; set; }
    }
}
