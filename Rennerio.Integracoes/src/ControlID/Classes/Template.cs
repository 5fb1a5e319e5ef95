/*
 * Maps template records into one shape with id, finger position, finger type, user id and template
 * text. The two PRT_TemplatesControlIDDTO constructors differ only in the source of id, Codigo or
 * IDTemplate, while the PRT_TemplateDTO constructor fills the same fields from differently named
 * source fields.
 */
using Rennerio.Classes;
using System;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class Template
    {
        public Template()
        {
        }

        public Template(PRT_TemplatesControlIDDTO pTemplate):this()
        {
            id = pTemplate.Codigo;
            finger_position = pTemplate.FingerPosition;
            finger_type = pTemplate.FingerType;
            user_id = pTemplate.IDUser;
            template = pTemplate.Template;
        }

        public Template(long Id,PRT_TemplatesControlIDDTO pTemplate) : this()
        {
            // Takes id from IDTemplate rather than Codigo, so it matches the id TemplateObj uses.
            id = pTemplate.IDTemplate;
            finger_position = pTemplate.FingerPosition;
            finger_type = pTemplate.FingerType;
            user_id = pTemplate.IDUser;
            template = pTemplate.Template;
        }

        public Template(PRT_TemplateDTO pTemplate) : this()
        {
            id = pTemplate.CodigoTemplate;
            // finger_position comes from IDTemplate, and Convert.ToInt32 throws OverflowException
            // if that value does not fit an int; finger_type is 1 for a Panico template and 0
            // otherwise.
            finger_position = Convert.ToInt32(pTemplate.IDTemplate);
            finger_type = pTemplate.Panico ? 1 : 0;
            user_id = pTemplate.IDBiometria;
            template = pTemplate.Template;

        }

        public long id { get; set; }
        public int finger_position { get; set; }
        public int finger_type { get; set; }
        public long user_id { get; set; }
        public string template { get; set; }
    }
}
