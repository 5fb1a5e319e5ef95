/*
 * Backs the zone-filter screen: it loads the client's telephones and triggers into the view, lists
 * those already linked to the current zone, and saves or deletes links through the association
 * DAO. Reads depend on View.Zona being set, and both writes trap exceptions, log them and return
 * false.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class AssociaFiltroZonaNegocios : DominioNegocios<IAssociaFiltroZonaView>
    {
        PRT_ZonaAtendimentoDAO ZonaDAO = new PRT_ZonaAtendimentoDAO();
        PRT_AssociaFiltroZonaDAO AssociaDAO = new PRT_AssociaFiltroZonaDAO();
        PRT_TelefonesDAO TelefoneDAO = new PRT_TelefonesDAO();
        public AssociaFiltroZonaNegocios(IAssociaFiltroZonaView view) : base(view)
        {
        }

        /// <summary>
        /// Uses the zone's client code, so every telephone of that client is offered, not just
        /// those already in the zone.
        /// </summary>
        public void RetornaTelefonesPorCliente()
        {
            this.View.Telefones = ZonaDAO.RetornarListaTelefonePorCliente(this.View.Zona.CodigoCliente);
        }
        public void RetornaAcionadoresPorCliente()
        {
            this.View.Acionadores = ZonaDAO.RetornaListaAcionadoresPorCliente(this.View.Zona.CodigoCliente);
        }
        /// <summary>
        /// Returns only the telephone links stored for this client and zone code pair.
        /// </summary>
        public List<PRT_AssociaFiltroZonaDTO> RetornaRamaisPorZona()
        {
            return AssociaDAO.RetornaTelefonesPorClienteZona(this.View.Zona.CodigoCliente, this.View.Zona.Codigo);
        }
        public List<PRT_AssociaFiltroZonaDTO> RetornaAcionadoresZona()
        {
            return AssociaDAO.RetornaAcionadoresPorClienteZona(this.View.Zona.CodigoCliente, this.View.Zona.Codigo);
        }

        public bool SalvarOuAtualizarFiltroZona(PRT_AssociaFiltroZonaDTO pFiltro)
        {
            try
            {
                string Log = "";
                // A null Zona or a zone with code 0 leaves Log empty; otherwise the stored zone is
                // read back and serialized for the audit trail.
                if (this.View.Zona?.Codigo > 0)
                {
                    PRT_ZonaAtendimentoDTO zonaAtual = ZonaDAO.RetornarPorCodigo(this.View.Zona.Codigo);
                    if (zonaAtual != null && zonaAtual.Codigo > 0)
                        Log = RetornaLogObjeto(zonaAtual);
                }
                AssociaDAO.GravarOuAtualizar(pFiltro, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - ASSOCIA ZONA", Log);
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarFiltroZona");
                Debug.Print(ex.Message);
            }
            return false;
        }
        public bool ExcluirFiltroZona(PRT_AssociaFiltroZonaDTO pFiltro)
        {
            try
            {
                // Deletion is recorded under the label "CADASTRAR - ASSOCIA ACIONADOR ZONA", while
                // a save uses "CADASTRAR - ASSOCIA ZONA".
                AssociaDAO.Excluir(pFiltro, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - ASSOCIA ACIONADOR ZONA");
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged with the method name and reported to the caller as
                // false.
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirFiltroZona");
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
