/*
 * Gives the device-configuration screen three lists: biometric terminals and UHF antennas filtered
 * by one fixed brand string, and every record from its facial DAO. It also stores a device ID
 * against a terminal, facial device or antenna, chosen by its code. The three DAOs are created
 * once in the constructor and reused by every call, and nothing is written to the view.
 */
using System.Collections.Generic;

using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Services.Processador;

namespace Rennerio.Negocios.Services.Processador
{
    public class ConfiguradorControlIDNegocios : DominioNegocios<IConfiguradorControlIDView>
    {
        #region Propriedades
        /// <summary>
        /// The DAO instances live as long as this object; no method here catches or logs, so DAO
        /// exceptions reach the caller unchanged.
        /// </summary>
        readonly PRO_TerminalBiometricoDAO terminalBiometricoDAO;
        readonly PRO_ControlIDFacialDAO facialDAO;

        readonly PRO_AntenaUHFDAO antenaUHFDAO;


        #endregion


        public ConfiguradorControlIDNegocios(IConfiguradorControlIDView view) : base(view)
		{
            this.terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
            this.facialDAO = new PRO_ControlIDFacialDAO();
            this.antenaUHFDAO = new PRO_AntenaUHFDAO();
        }

        public List<PRO_TerminalBiometricoDTO> retornaListaTerminaisControlID()
        {
            return terminalBiometricoDAO.RetornaListaPorMarca("CONTROL ID");
        }
        public List<PRO_ControlID_FacialDTO> retornaListaFaciaisControlID()
        {
            return facialDAO.RetornarTodos();
        }

        public List<PRO_AntenaUHFDTO> retornaListaAntenasControlID()
        {
            return antenaUHFDAO.RetornaListaPorMarca("CONTROL ID");
        }

        /// <summary>
        /// Writes deviceID against the terminal with the given code; the two methods below do the
        /// same for facial devices and antennas.
        /// </summary>
        public void atualizarDeviceIdTerminalBiometrico(int codigoTerminal, string deviceID)
        {
            this.terminalBiometricoDAO.AtualizarDeviceIDControlID(codigoTerminal, deviceID);
        }

        public void atualizarDeviceIdFacial(int codigoFacial, string deviceID)
        {
            this.facialDAO.AtualizarDeviceIDControlID(codigoFacial, deviceID);
        }
        public void atualizarDeviceIdAntena(int codigo, string deviceID)
        {
            this.antenaUHFDAO.AtualizarDeviceIDControlID(codigo, deviceID);
        }
    }
}
