/*
 * A form that reports its own activation and closing to the MdiClientPanel in MyMdiContainer, so
 * that property must be set before the form is shown or closed.
 */
using System;
using System.Windows.Forms;

namespace Rennerio.Framework.Auxiliares
{
    public class MdiClientForm : Form
    {
        public MdiClientPanel MyMdiContainer { get; set; }
        public MdiClientForm()
        {
            Activated += OnFormActivated;
            FormClosed += OnFormClosed;
        }

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            MyMdiContainer.ChildClosed(this);
        }

        private void OnFormActivated(object sender, EventArgs e)
        {
            MyMdiContainer.ChildActivated(this);
        }
    }
}
