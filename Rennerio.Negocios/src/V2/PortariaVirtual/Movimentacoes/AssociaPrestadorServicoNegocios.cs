/*
 * Links service providers to a client and offers the apartment and provider lists that such a link
 * draws on. The three read methods pass the client code straight to their DAO and return its list.
 * Saving and deleting work on View.Associa and record the connected user. Both then reload the
 * client's associations and report success as a Boolean, logging any exception. When saving an
 * existing association, the stored version is read first so its prior state can go to the DAO as a
 * log text.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Movimentacoes
{
    public class AssociaPrestadorServicoNegocios : DominioNegocios<IAssociaPrestadorServicoView>
    {
        /// <summary>
        /// The fields are readonly and are created once in the constructor, so each instance keeps
        /// the same three DAOs.
        /// </summary>
        private readonly PRT_AssociaPrestadoresServicoDAO prestadoresServicoDAO;
        private readonly PRT_ApartamentoDAO apartamentoDAO;
        private readonly PRT_PrestadoresDAO prestadoresDAO;

        public AssociaPrestadorServicoNegocios(IAssociaPrestadorServicoView view) : base(view)
        {
            prestadoresServicoDAO = new PRT_AssociaPrestadoresServicoDAO();
            apartamentoDAO = new PRT_ApartamentoDAO();
            prestadoresDAO = new PRT_PrestadoresDAO();            
        }

        public List<PRT_AssociaPrestadoresServicoDTO> RetornaAssociacoesPorCliente(int pCodigo)
        {
            return prestadoresServicoDAO.RetornarListaAssociacoesPorCliente(pCodigo);
        }

        public List<PRT_ApartamentoDTO> RetornaApartamentosPorCliente (int pCodigo)
        {
            return apartamentoDAO.RetornarListaPorCodigoCliente(pCodigo);
        }

        public List<PRT_PrestadoresDTO> RetornaPrestadoresPorCliente(int pCodigo)
        {
            return prestadoresDAO.RetornaListaPrestadorPorCliente(pCodigo);
        }

        /// <summary>
        /// Returns true only when the write and the reload that follows both finish without an
        /// exception.
        /// </summary>
        public Boolean SalvarAssociacao()
        {
            bool salvo = false;
            try
            {
                // The log text stays empty for new associations, so the DAO gets an empty string
                // when there is no earlier state to record.
                String log = ""; //** LOG
                // The stored record is read before the write so that the log captures its values
                // as they were before this change.
                PRT_AssociaPrestadoresServicoDTO temp = prestadoresServicoDAO.RetornarPorCodigo(View.Associa.Codigo);
                // For example, Codigo 0 is treated as new and the log stays ""; Codigo 15 with a
                // stored row produces a log built from that stored row.
                if (View.Associa != null && View.Associa.Codigo > 0)
                    if (temp != null && temp.Codigo > 0) log = RetornaLogObjeto(temp); //** LOG


                this.prestadoresServicoDAO.GravarOuAtualizar(View.Associa, UsuarioConectado.NomeUsuario, true, "CADASTRAR - PRESTADOR", log);
                RetornaAssociacoesPorCliente(View.Associa.CodigoCliente);
                salvo = true;
            }
            catch (Exception ex)
            {
                // The error is logged under the label "GravarPrestador" and the method returns
                // false.
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarPrestador");
            }
            return salvo;
        }

        /// <summary>
        /// Deletes View.Associa and records the user and screen label. It returns true only if the
        /// delete and the reload both succeed.
        /// </summary>
        public Boolean ExcluirAssociacao()
        {
            bool excluido = false;

            try
            {
                prestadoresServicoDAO.Excluir(View.Associa, UsuarioConectado.NomeUsuario, true, "CADASTRAR - PRESTADOR");
                RetornaAssociacoesPorCliente(View.Associa.CodigoCliente);
                excluido = true;
            }
            catch (Exception ex)
            {
                // The error is logged under the label "ExcluirPrestador" and false is returned.
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ExcluirPrestador");
            }
            return excluido;
        }
    }
}
