/*
 * A thin business layer for DVR monitoring. Each method forwards straight to a DAO to list DVRs
 * and active clients, fetch a fixed client record, and save or look up DVR round events, with no
 * logic or error handling of its own.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Services.Processador;
using System.Collections.Generic;

namespace Rennerio.Negocios.Services.Processador
{
    public class ConexaoIntelbrasDVRNegocios : DominioNegocios<IConexaoIntelbrasDVRView>
    {
        private readonly SYS_DVR_RondaDAO dvrRondaDAO ;
        private readonly PRT_DVRDAO dvrDAO ;
        private readonly PRT_ClienteDAO clienteDAO ;
        private readonly ADM_UsuarioDTO admUsuarioDAO ;

        public ConexaoIntelbrasDVRNegocios(IConexaoIntelbrasDVRView view) : base(view)
        {
            dvrRondaDAO = new SYS_DVR_RondaDAO();
            dvrDAO = new PRT_DVRDAO();
            clienteDAO = new PRT_ClienteDAO();
            admUsuarioDAO = new ADM_UsuarioDTO();
        }
        /// <summary>
        /// Returns every DVR from RetornarTodos; this method applies no filter on client status.
        /// </summary>
        public List<PRT_DVRDTO> RetornaListaDvrsClientesAtivos()
        {
            return dvrDAO.RetornarTodos();
        }

        public List<PRT_ClienteDTO> ReTornaListaClientesAtivos()
        {
            return clienteDAO.RetornaListaClientesAtivos();
        }

        public List<PRT_DVRDTO> RetornaListaPorMonitoramentoMarca(List<string> pMarcas)
        {
            return dvrDAO.RetornaListaPorMonitoramentoMarca(pMarcas);
        }

        public PRT_ClienteDTO RetornaClienteZero()
        {
            return clienteDAO.RetornaClienteZero();
        }

        public void SalvaRondaDVR(SYS_DVR_RondaDTO pDVRRonda)
        {
            dvrRondaDAO.GravarOuAtualizar(pDVRRonda);
        }

        /// <summary>
        /// Duplicate detection rests wholly on the DAO matching the DVR code, client code and alarm
        /// text, and its result is passed back unchanged.
        /// </summary>
        public SYS_DVR_RondaDTO VerificaEventoDvrDuplicado(int codigoDvr, int codigoCliente, string alarme)
        {
            return dvrRondaDAO.verificaEventoDuplicado(codigoDvr, codigoCliente, alarme);
        }

        public void ApagarEventosAntigos()
        {
        }
    }
}
