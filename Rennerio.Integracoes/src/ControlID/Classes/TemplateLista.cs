/*
 * Wraps a list of TemplateObj under the JSON key templates; the list stays null until set.
 */
using System.Collections.Generic;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class TemplateLista
    {
        public List<TemplateObj> templates { get; set; }
    }
}
