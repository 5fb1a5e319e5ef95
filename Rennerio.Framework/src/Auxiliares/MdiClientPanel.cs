using System.Windows.Forms;

namespace Rennerio.Framework.Auxiliares
{
    /// <summary>
    /// Panel that hosts MdiClientForm windows and keeps track of the one last activated.
    /// </summary>
    public class MdiClientPanel : Panel
    {
        public Form ActiveMDIWnd { get; set; }

        public void ChildActivated(MdiClientForm pForm)
        {
            ActiveMDIWnd = pForm;
        }

        public void ChildClosed(MdiClientForm pForm)
        {
            if (ActiveMDIWnd == pForm)
                ActiveMDIWnd = null;
        }
    }
}
