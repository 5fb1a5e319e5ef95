/*
 * Links encomenda records to the doors from PRT_PortasArmarioInteligenteDAO for the view's client.
 * SalvarEncomenda saves the encomenda and marks its door OCUPADO with the new encomenda code.
 * DarBaixa stamps the pickup time and resets the door to LIVRE with code 0. Both reload
 * View.ListaPortas after writing. On any exception both log the error and return false.
 */
using Rennerio.DataAccess;
using Rennerio.Classes;

using System;
using System.Collections.Generic;
using System.Diagnostics;

using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Movimentacoes
{
    public class EncomendaNegocios : Base.DominioNegocios<IEncomendaView>
    {
        PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        APT_EncomendaDAO encomendaDAO = new APT_EncomendaDAO();
        PRT_PortasArmarioInteligenteDAO portaDAO = new PRT_PortasArmarioInteligenteDAO();

        public EncomendaNegocios(IEncomendaView view)
            : base(view)
        { }

        public void RetornaListaPorta()
        {
            this.View.ListaPortas = portaDAO.RetornaListaPorCodigoCliente(this.View.CodigoCliente);
        }

        public bool SalvarEncomenda(PRT_PortasArmarioInteligenteDTO pPortaDTO)
        {
            try
            {
                APT_EncomendaDTO retorno = encomendaDAO.GravarOuAtualizar(this.View.Encomenda, UsuarioConectado.NomeUsuario, true);
                // The door is updated only when the saved encomenda comes back with a positive
                // Codigo and CodigoPorta and a door DTO was passed. Otherwise the encomenda is
                // still saved, the door is left as it was, and the method returns true.
                if (retorno.Codigo > 0 && retorno.CodigoPorta > 0)
                {
                    if ( pPortaDTO != null)
                    {
                        pPortaDTO.Status = "OCUPADO";
                        pPortaDTO.CodigoEncomenda = retorno.Codigo;
                        portaDAO.GravarOuAtualizar(pPortaDTO, UsuarioConectado.NomeUsuario, true);
                        
                    }

                }

                RetornaListaPorta();
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(
                        Application.ProductName,
                        GetType().Name,
                        "Erro ao Salvar ou Atualizar", e,
                        "SalvarEncomenda");
                Debug.Print(e.Message);
                return false;
            }
        }

        public bool DarBaixa(PRT_PortasArmarioInteligenteDTO pPortaDTO)
        {
            try
            {
                // A null pPortaDTO throws here and the catch returns false. If no encomenda
                // matches CodigoEncomenda, no pickup time is written, but the door is still freed
                // below.
                APT_EncomendaDTO retorno = encomendaDAO.RetornarPorCodigo(pPortaDTO.CodigoEncomenda);

                if (retorno != null )
                {
                    // The pickup time comes from DataHoraBanco, not from DateTime.Now.
                    retorno.DataHoraRetirada = DataHoraBanco();  
                    encomendaDAO.GravarOuAtualizar(retorno, UsuarioConectado.NomeUsuario, true);
                }
                // The encomenda is written before the door. If that write throws, the door record
                // is never saved, so its stored status stays OCUPADO.
                pPortaDTO.Status = "LIVRE";
                pPortaDTO.CodigoEncomenda = 0;

                portaDAO.GravarOuAtualizar(pPortaDTO, UsuarioConectado.NomeUsuario, true);
                RetornaListaPorta();
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(
                       Application.ProductName,
                       GetType().Name,
                       "Erro ao Dar Baixa", e,
                       "DarBaixa");
                Debug.Print(e.Message);
                return false;
            }
        }

        public APT_EncomendaDTO RetornaEncomendaPorCodigo(int pCodigo)
        {
            try
            {
                return encomendaDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(
                    Application.ProductName,
                    GetType().Name,
                    "Erro ao Retornar Encomenda", e,
                    "RetornaEncomendaPorCodigo");
                Debug.Print(e.Message);
                // Errors are logged and turned into null, so callers cannot tell a failed lookup
                // apart from a null returned by the DAO.
                return null;
            }
        }

        public List<PRT_PessoaDTO> RetornaListaPessoas(int pCodigoCliente, string pUnidade)
        {
            return pessoaDAO.RetornaListaPorClienteUnidade(pCodigoCliente, pUnidade);
        }
    }
}
