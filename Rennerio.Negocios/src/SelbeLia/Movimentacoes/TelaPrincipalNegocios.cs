/*
 * Supplies the main screen with DVRs, clients, principal cameras and PRT_ZonaAtendimentoDTO
 * records. The DVR and client lists are restricted to ListaCodigoCliente when the base's Mesa
 * exists and has FiltraClientes set; otherwise every record is loaded. The remaining lookups pass
 * their arguments straight to the matching DAO, each created once per instance.
 */
using Rennerio.Framework.Utils;
using System.Collections.Generic;
using Rennerio.Negocios.Base;
using Rennerio.View.SelbeLia.Movimentacoes;
using Rennerio.Classes;
using Rennerio.DataAccess;

namespace Rennerio.Negocios.SelbeLia.Movimentacoes
{
    public class TelaPrincipalNegocios : DominioNegocios<ITelaPrincipalView>
    {
        PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();
        PRT_CameraPrincipalDAO camDAO = new PRT_CameraPrincipalDAO();
        PRT_DVRDAO dvrDAO = new PRT_DVRDAO();
        PRT_ZonaAtendimentoDAO zonaAtendimentoDAO = new PRT_ZonaAtendimentoDAO();

        public TelaPrincipalNegocios(ITelaPrincipalView view)
            : base(view)
        {
        }

        public void RetornaListaDVR()
        {
            // A null Mesa is treated the same as FiltraClientes being false, so every DVR is
            // loaded.
            if (Mesa != null && Mesa.FiltraClientes)
                View.ListaDeDVR = dvrDAO.RetornaListaDeDVRsPorListaCodigoCliente(ListaCodigoCliente);
            else     
                View.ListaDeDVR = dvrDAO.RetornarTodos();
        }

        public void RetornaListaCliente()
        {
            if (Mesa != null && Mesa.FiltraClientes)
                View.ListaDeCliente = clienteDAO.RetornaListaClientePorCliente(ListaCodigoCliente);
            else
                View.ListaDeCliente = clienteDAO.RetornarTodos();
        }

        public List<PRT_CameraPrincipalDTO> RetornaListaCamerasPrincipais(PRT_DVRDTO pDVR)
        {
            // Uses both the client code and the DVR code of the given DVR, so pDVR must not be
            // null.
            return camDAO.RetornaListaPorCodigo(pDVR.CodigoCliente, pDVR.Codigo);
        }

        public PRT_ZonaAtendimentoDTO RetornaZonaAtendimento(string pRamalRef, int pCodigoCliente)
        {
            return zonaAtendimentoDAO.RetornaZonaAtendimentoPorRamal(pRamalRef, pCodigoCliente);
        }

        public PRT_DVRDTO RetornaDVRPorCodigoTemporario(int codigo)
        {
            // Reads a single DVR by its Codigo through RetornarPorCodigo.
            return dvrDAO.RetornarPorCodigo(codigo);
        }
    }
}
