using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class SYS_DVR_RondaDAO : DominioDataAccess<SYS_DVR_RondaDTO>
    {
        /// <summary>
        /// Ronda já gravada para o mesmo DVR, cliente e trecho de alarme; null quando não há.
        /// </summary>
        public SYS_DVR_RondaDTO verificaEventoDuplicado(int pCodigoDVR, int pCodigoCliente, string pAlarme)
        {
            try
            {
                var lSession = this.ObterSessao;

                var lRonda = lSession.QueryOver<SYS_DVR_RondaDTO>().Where(w => w.CodigoDVR == pCodigoDVR).And(a => a.CodigoCliente == pCodigoCliente).And(a => a.Alarmes == pAlarme).Take(1).List().FirstOrDefault();
                FecharSessao();
                return lRonda;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
        }
    }
}
