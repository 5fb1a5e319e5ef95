/*
 * Turns a HikVision facial recognition into a stored passage. The user ID is read as a person code
 * and that person is loaded. A PASSAGEM entry tagged FACIAL is then written for the terminal in
 * pFacial. Failures are logged and reported as false, not thrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Conexoes;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Conexoes
{
    public class ConexaoHikVisionFacialNegocios : DominioNegocios<IConexaoHikVisionFacialView>
    {
        /// <summary>
        /// Both DAOs are built once per instance and reused by every Entrada call.
        /// </summary>
        private PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        private PRO_PassagemDAO passagemDAO = new PRO_PassagemDAO();

        public ConexaoHikVisionFacialNegocios(IConexaoHikVisionFacialView view) : base(view)
        {

        }

        public bool Entrada(string pUserID, DateTime pDataHora, PRO_Hikvision_FacialDTO pFacial)
        {
            try
            {
                // Convert.ToInt32 throws on a non-numeric ID such as "A12". The exception lands in
                // the catch, and the method returns false.
                PRT_PessoaDTO Pessoa = pessoaDAO.RetornarPorCodigo(Convert.ToInt32(pUserID));
                if (Pessoa != null)
                {
                    PRO_PassagemDTO PassagemDTO = new PRO_PassagemDTO();
                    PassagemDTO.CodigoCliente = pFacial.CodigoCliente;
                    PassagemDTO.NumeroApartamento = Pessoa.Unidade;
                    PassagemDTO.CodigoEquipamento = pFacial.Codigo;
                    PassagemDTO.DataHora = pDataHora;
                    PassagemDTO.DescricaoEquipamento = pFacial.Descricao;
                    PassagemDTO.Evento = "PASSAGEM";
                    PassagemDTO.InformacaoEvento = Pessoa.Nome;
                    PassagemDTO.Modo = "FACIAL";
                    // The raw user ID string is stored as the serial.
                    PassagemDTO.Serial = pUserID;
                    PassagemDTO.Tipo = "";
                    PassagemDTO.TipoEquipamento = "HIK - FACIAL";
                    passagemDAO.GravarOuAtualizar(PassagemDTO);
                    return true;
                }
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "Entrada");
                Debug.Print(ex.Message);
            }

            // Reached when no person matches the code, or when any step failed.
            return false;
        }
    }
}
