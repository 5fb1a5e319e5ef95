/*
 * Lets the user pick one finger on a picture of two hands through ten radio buttons, five per
 * hand, whose Tag strings hold the finger codes. DedoSelecionado reads the Tag of the checked
 * button or checks a button from a code, and each time a button becomes checked rb_CheckedChanged
 * raises SetDedoSelecionado with that Tag. MarcaBiometria enables buttons and rewrites Tags per
 * reader brand, so the codes the getter returns depend on whether, and with which brand, it has
 * been called. On Load the control selects code "1".
 */
using System;

using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.Framework.Util;
using Rennerio.WindowsForms.V2.Properties;

namespace Rennerio.WindowsForms.V2.Componentes
{
    public partial class SelecionaDedo : UserControl
    {
        /// <summary>
        /// Raised with the selected button's Tag string as sender and null event args, so
        /// subscribers read the code from sender rather than from a control.
        /// </summary>
        public event EventHandler SetDedoSelecionado;

        /// <summary>
        /// The setter maps "5" to "9" onto the rbl buttons and "0" to "4" onto the rbd buttons,
        /// matching the Tags that MarcaBiometria assigns for Dermalog, HiperWeb and Neurotech.
        /// </summary>
        public string DedoSelecionado
        {
            get
            {
                // Returned when no button in the group is checked.
                string id = "0";

                // Only the group's direct children are scanned, and they share one parent, so
                // WinForms keeps at most one of them checked. Example: after
                // MarcaBiometria(Dermalog), checking rblMedio yields "7"; without that call, its
                // designer Tag yields "2".
                foreach (var item in gcSelecioneDedo.Controls)
                {
                    if (item is RadioButton)
                    {
                        if (((RadioButton)item).Checked)
                            id = ((RadioButton)item).Tag.ToString();
                    }
                }
                return id;
            }
            set
            {
                // Any other string, including null, matches no case and leaves the selection
                // unchanged. A match that changes Checked fires rb_CheckedChanged, which raises
                // SetDedoSelecionado.
                switch (value)
                {
                    case "5":
                        rblMindinho.Checked = true;
                        break;
                    case "6":
                        rblAnelar.Checked = true;
                        break;
                    case "7":
                        rblMedio.Checked = true;
                        break;
                    case "8":
                        rblIndicador.Checked = true;
                        break;
                    case "9":
                        rblPolegar.Checked = true;
                        break;
                    case "0":
                        rbdPolegar.Checked = true;
                        break;
                    case "1":
                        rbdIndicador.Checked = true;
                        break;
                    case "2":
                        rbdMedio.Checked = true;
                        break;
                    case "3":
                        rbdAnelar.Checked = true;
                        break;
                    case "4":
                        rbdMindinho.Checked = true;
                        break;
                }
            }
        }
        public SelecionaDedo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs both for the button being unchecked and for the one being checked; the Checked test
        /// lets only the latter raise the event, so one selection change gives one event.
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var r = (RadioButton)sender;
                if (r != null && r.Checked && SetDedoSelecionado != null)
                    SetDedoSelecionado(r.Tag.ToString(), null);
            }
            catch (Exception ex)
            {
                // Debug.Print only writes in debug builds; the exception is then rethrown to
                // whoever changed Checked.
                Debug.Print(ex.Message);
                throw;
            }
        }

        private void SelecionaDedo_Load(object sender, EventArgs e)
        {
            // Checks rbdIndicador, which every MarcaBiometria branch leaves enabled, and raises
            // SetDedoSelecionado if a handler is already attached.
            DedoSelecionado = "1";
        }

        /// <summary>
        /// Checked is never touched, so a button checked before the call stays checked even if this
        /// call disables it. Enum values without a case change nothing.
        /// </summary>
        public void MarcaBiometria(MarcasTermBiometrico pMarca)
        {
            switch (pMarca)
            {
                // Only rbdMedio and rbdIndicador stay usable. Only their Tags are reset, so the
                // other eight keep whatever Tags they already had.
                case MarcasTermBiometrico.Tatile:
                    rbdMindinho.Enabled = false;
                    rbdAnelar.Enabled = false;
                    rbdMedio.Enabled = true;
                    rbdIndicador.Enabled = true;
                    rbdPolegar.Enabled = false;

                    rblMindinho.Enabled = false;
                    rblAnelar.Enabled = false;
                    rblMedio.Enabled = false;
                    rblIndicador.Enabled = false;
                    rblPolegar.Enabled = false;

                    rbdMedio.Tag = "2";
                    rbdIndicador.Tag = "1";

                    break;
                // Enables all ten buttons and gives each a distinct Tag from "0" to "9", so the
                // getter can tell the two hands apart.
                case MarcasTermBiometrico.Dermalog:
                    rbdMindinho.Enabled = true;
                    rbdAnelar.Enabled = true;
                    rbdMedio.Enabled = true;
                    rbdIndicador.Enabled = true;
                    rbdPolegar.Enabled = true;

                    rblMindinho.Enabled = true;
                    rblAnelar.Enabled = true;
                    rblMedio.Enabled = true;
                    rblIndicador.Enabled = true;
                    rblPolegar.Enabled = true;

                    rbdMindinho.Tag = "4";
                    rbdAnelar.Tag = "3";
                    rbdMedio.Tag = "2";
                    rbdIndicador.Tag = "1";
                    rbdPolegar.Tag = "0";

                    rblMindinho.Tag = "5";
                    rblAnelar.Tag = "6";
                    rblMedio.Tag = "7";
                    rblIndicador.Tag = "8";
                    rblPolegar.Tag = "9";
                    break;
                // Same state as the Dermalog branch.
                case MarcasTermBiometrico.HiperWeb:
                    rbdMindinho.Enabled = true;
                    rbdAnelar.Enabled = true;
                    rbdMedio.Enabled = true;
                    rbdIndicador.Enabled = true;
                    rbdPolegar.Enabled = true;

                    rblMindinho.Enabled = true;
                    rblAnelar.Enabled = true;
                    rblMedio.Enabled = true;
                    rblIndicador.Enabled = true;
                    rblPolegar.Enabled = true;

                    rbdMindinho.Tag = "4";
                    rbdAnelar.Tag = "3";
                    rbdMedio.Tag = "2";
                    rbdIndicador.Tag = "1";
                    rbdPolegar.Tag = "0";

                    rblMindinho.Tag = "5";
                    rblAnelar.Tag = "6";
                    rblMedio.Tag = "7";
                    rblIndicador.Tag = "8";
                    rblPolegar.Tag = "9";
                    break;

                // Same state as the Dermalog branch.
                case MarcasTermBiometrico.Neurotech:
                    rbdMindinho.Enabled = true;
                    rbdAnelar.Enabled = true;
                    rbdMedio.Enabled = true;
                    rbdIndicador.Enabled = true;
                    rbdPolegar.Enabled = true;

                    rblMindinho.Enabled = true;
                    rblAnelar.Enabled = true;
                    rblMedio.Enabled = true;
                    rblIndicador.Enabled = true;
                    rblPolegar.Enabled = true;

                    rbdMindinho.Tag = "4";
                    rbdAnelar.Tag = "3";
                    rbdMedio.Tag = "2";
                    rbdIndicador.Tag = "1";
                    rbdPolegar.Tag = "0";

                    rblMindinho.Tag = "5";
                    rblAnelar.Tag = "6";
                    rblMedio.Tag = "7";
                    rblIndicador.Tag = "8";
                    rblPolegar.Tag = "9";
                    break;
            }
        }
    }
}
