/*
 * Manages the biometric users of ControlID terminals for each client: it loads and saves user
 * records, finger templates and photos, and lists the client's terminals and tag cards. New user
 * IDs come from two routes, RetornaIDVazioBiometria and the DAO's retornaProximoId inside
 * salvarBiometriaControlID. SalvarTemplateControlID picks the lowest free template ID itself. Most
 * methods log failures with GravarLogErro and rethrow; RetornarBiometriasPorCliente only logs, and
 * removerTemplateRepetido does no logging at all.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.SuporteTecnico.Movimentacao;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using Rennerio.Classes.Base;
using static System.Windows.Forms.Application;
using Rennerio.Framework.Linear;

namespace Rennerio.Negocios.SuporteTecnico.Movimentacao
{
    public class UsuarioControlIDNegocios : DominioNegocios<IUsuarioControlIDView>
    {
        /// <summary>
        /// One DAO of each kind is built in the constructor. biometriaDAO is public and settable,
        /// so callers can replace it.
        /// </summary>
        private PRT_TemplatesControlIDDAO templatesControlIDDAO;
        public PRT_BiometriaControlIDDAO biometriaDAO { get; set; }
        private PRO_TerminalBiometricoDAO terminalDAO { get; set; }
        private PRT_ImagemDAO imagemDAO { get; set; }
        private PRT_ClienteDAO clienteDAO { get; set; }

        public UsuarioControlIDNegocios(IUsuarioControlIDView view) : base(view)
        {
            biometriaDAO = new PRT_BiometriaControlIDDAO();
            terminalDAO = new PRO_TerminalBiometricoDAO();
            imagemDAO = new PRT_ImagemDAO();
            clienteDAO = new PRT_ClienteDAO();
            templatesControlIDDAO = new PRT_TemplatesControlIDDAO();
        }

        public void RetornarBiometriasPorCliente(int pCodigoCliente)
        {
            try
            {
                View.ListaBiometrias = biometriaDAO.RetornarBiometriasPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Lista Biometria", ex, "RetornarBiometriasPorCliente");
                // Unlike the other methods this one does not rethrow, so on failure the view keeps
                // its previous ListaBiometrias.
                Debug.Print(ex.Message);
            }
        }

        public List<PRO_TerminalBiometricoDTO> RetornaControlIDPorCliente(int pCodigoCliente)
        {
            try
            {
                // Keeps only terminals whose Modelo contains the upper-case text CONTROL. Contains
                // is case-sensitive, so a model name in lower case is excluded.
                return terminalDAO.RetornaListaPorCliente(pCodigoCliente).Where(w => w.Modelo.Contains("CONTROL")).ToList();

            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Lista ControlID", ex, "RetornaListaPorCliente");
                throw ex;
            }
        }

        public PRT_BiometriaControlIDDTO RetornaBiometriaPorClienteID(int pCodigoCliente, int pID)
        {
            try
            {
                return biometriaDAO.RetornaBiometriaPorClienteID(pCodigoCliente, pID);
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Biometria", ex, "RetornaBiometriaPorClienteID");
                throw ex;
            }
        }

        public PRT_BiometriaControlIDDTO RetornaBiometriaPorClienteNameRegs(int pCodigoCliente, string pName, string pRegsName)
        {
            try
            {
                return biometriaDAO.RetornaBiometriaPorClienteNameRegs(pCodigoCliente, pName, pRegsName);
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Biometria Cliente", ex, "RetornaBiometriaPorClienteNameRegs");
                throw ex;
            }
        }

        public List<PRT_DispositivoDTO> RetornaListaDispositivosPorCliente(int pCodigoCliente)
        {
            try
            {
                // Only devices whose Tipo equals this exact text, accent included, are returned;
                // any other spelling is filtered out.
                return new PRT_DispositivoDAO().RetornaListaDispositivosPorCliente(pCodigoCliente).Where(w => w.Tipo == "CARTÃO (TAG)").ToList();
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Lista", ex, "RetornaListaDispositivosPorCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Proposes a user ID above the current highest one. Example: IDs 3, 5 and 7 give ultimoId
        /// 7; 7 is taken, so 8 is returned. Because the scan starts at the maximum, gaps below it
        /// are never reused, and a client with no biometrics gets 0.
        /// </summary>
        public int RetornaIDVazioBiometria(int pCodigoCliente)
        {
            int lRetorno = 0;

            try
            {
                var ListaBiometrias = biometriaDAO.RetornarBiometriasPorCliente(pCodigoCliente);
                if (ListaBiometrias != null && ListaBiometrias.Count > 0)
                {
                    // The list is non-empty here, so LastOrDefault after the ordering yields the
                    // entry with the highest IDUser.
                    var ultimoId = (int)ListaBiometrias.OrderBy(o => o.IDUser).LastOrDefault().IDUser;

                    for (int i = ultimoId; i <= 100000000; i++)
                    {
                        if (!ListaBiometrias.Select(s => s.IDUser).Contains(i))
                        {
                            lRetorno = i;
                            // Setting i to the upper bound makes the loop condition fail after the
                            // increment, which ends the search.
                            i = 100000000; // fecho o for;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Lista ID Vazio", ex, "RetornaIDVazioBiometria");
                throw ex;
            }
            return lRetorno;
        }

        public List<PRO_TerminalBiometricoDTO> RetornaListaTerminaisPorCliente(int pCodigoCliente)
        {
            try
            {
                return terminalDAO.RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Lista terminais", ex, "RetornaListaTerminaisPorCliente");
                throw ex;
            }
        }

        public void SalvarTemplateControlID(PRT_TemplatesControlIDDTO pTemplate)
        {
            try
            {
                // An IDTemplate of zero or less marks a new template that still needs an ID.
                if(pTemplate.IDTemplate <= 0)
                {
                    var temp = new PRT_TemplatesControlIDDAO().RetornarTemplatesPorCliente(pTemplate.CodigoCliente);
                    // With no existing templates the lowest free ID, 1, is used.
                    if(temp == null || temp.Count == 0)
                        pTemplate.IDTemplate = 1;
                    else
                    {
                        // Scans from 1 for the lowest unused ID, so gaps are reused. Example:
                        // existing IDs 1, 2 and 4 give 3, and IDs 1, 2 and 3 give 4.
                        for (int i = 1; i <= 100000000; i++)
                        {
                            if (!temp.Select(s => s.IDTemplate).Contains(i))
                            {
                                pTemplate.IDTemplate = i;
                                i = 100000000; // fecho o for;
                            }
                        }
                    }
                }
                // A template that already has a positive IDTemplate is saved as given, with no
                // check against existing IDs.
                new PRT_TemplatesControlIDDAO().GravarOuAtualizar(pTemplate);
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarTemplateControlID");
                throw ex;
            }
        }

        public PRT_ImagemDTO SalvarOuAtualizarImagem(Bitmap pFoto, int pCodigoCliente)
        {
            PRT_ImagemDTO lRetorno = null;
            try
            {
                // A null photo skips saving, and the method returns null.
                if (pFoto != null)
                {
                    var lImagem = new PRT_ImagemDTO();
                    lImagem.CodigoCliente = pCodigoCliente;
                    // The bitmap is stored as the byte array produced by
                    // UtilClasses.ConverteImagemEmArray.
                    lImagem.Imagem = UtilClasses.ConverteImagemEmArray(pFoto);
                    lRetorno = imagemDAO.GravarOuAtualizar(lImagem);
                }
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarImagem");
                throw ex;
            }
            return lRetorno;
        }

        public PRT_ImagemDTO RetornaImagemPorCodigo(int pCodigoCliente, int pCodigoImagem)
        {
            try
            {
                return imagemDAO.RetornarPorCodigo(pCodigoImagem);
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Imagem", ex, "RetornaImagemPorCodigo");
                throw ex;
            }
        }

        public PRT_ClienteDTO RetornaClientePorCodigo(int pCodigo)
        {
            try
            {
                return clienteDAO.RetornaPorCodigoCliente(pCodigo);
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Cliente", ex, "RetornaClientePorCodigo");
                throw ex;
            }
        }

        public bool removerTemplateRepetido(PRT_TemplatesControlIDDTO template)
        {
            // Deletes through the DAO with the logged-in user's name and the screen label
            // GERENCIAR BIOMETRIA CONTROL ID. It returns true whenever Excluir does not throw, and
            // any exception reaches the caller without being logged.
            templatesControlIDDAO.Excluir(template, UsuarioConectado.NomeUsuario, true, "GERENCIAR BIOMETRIA CONTROL ID");
            return true;
        }

        public PRT_BiometriaControlIDDTO salvarBiometriaControlID(PRT_BiometriaControlIDDTO pBiometriaControlID)
        {
            try
            {
                // A missing IDUser is filled from the DAO's retornaProximoId before saving,
                // separately from RetornaIDVazioBiometria.
                if(pBiometriaControlID.IDUser <= 0)
                    pBiometriaControlID.IDUser = biometriaDAO.retornaProximoId(pBiometriaControlID.CodigoCliente);

                // The user name, true and the label CADASTRO USUARIO CONTROL ID are passed along
                // with the record, and the DTO the DAO returns is handed back to the caller.
                return biometriaDAO.GravarOuAtualizar(pBiometriaControlID, UsuarioConectado.NomeUsuario, true, "CADASTRO USUARIO CONTROL ID");
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "salvarBiometriaControlID");
                throw ex;
            }
        }
    }
}
