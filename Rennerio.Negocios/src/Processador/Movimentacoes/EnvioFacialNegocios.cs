/*
 * Supplies the facial-enrollment screen with people, devices, terminals, images, templates and
 * authorized records, read through data-access objects. The list and terminal queries read
 * View.CodigoCliente when they run, so the view must have it set first. RetornaListaPessoas writes
 * its result into View.Pessoas, while the other methods return their data to the caller. Terminal
 * rows from the Intelbras, porteiro, Hikvision and ControlID sources are wrapped as TerminalFacial
 * items, so one list type can hold any of them. Several methods log failures and return null,
 * while the others let exceptions reach the caller.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Integracoes;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class EnvioFacialNegocios: DominioNegocios<IEnvioFacialView>
    {
        readonly PRT_TemplateDAO templateDAO;
        readonly PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        readonly PRO_Hikvision_FacialDAO HikFacialDAO = new PRO_Hikvision_FacialDAO();
        readonly PRO_Intelbras_FacialDAO IntFacialDAO = new PRO_Intelbras_FacialDAO();
        readonly PRO_Int_PorteiroDAO Int_PorteiroDAO = new PRO_Int_PorteiroDAO();
        readonly PRO_ControlIDFacialDAO ControlFacialDAO = new PRO_ControlIDFacialDAO();
        readonly PRT_DispositivoDAO DispositivoDAO = new PRT_DispositivoDAO();
        readonly PRT_AutorizadoDAO AutorizadoDAO = new PRT_AutorizadoDAO();
        readonly PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();

        public EnvioFacialNegocios(IEnvioFacialView view) : base(view)
        {
            templateDAO = new PRT_TemplateDAO();
        }
      
       
        /// <summary>
        /// On failure the error is logged and no assignment happens, so View.Pessoas keeps whatever
        /// list it held before.
        /// </summary>
        public void RetornaListaPessoas()
        {
            try
            {
                View.Pessoas = pessoaDAO.RetornaListaPorCliente(View.CodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaPessoas");

                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// No try/catch, so DAO exceptions reach the caller; the person code is filtered together
        /// with the current client code.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaDispositivosPorPessoa(int pCodigoPessoa)
        {
            return DispositivoDAO.RetornaListaPorClientePessoa(View.CodigoCliente, pCodigoPessoa);
        }

        /// <summary>
        /// Objeto keeps the source row, so callers can cast back to the vendor DTO. A failed query
        /// is logged and yields null rather than an empty list, so callers must check for null
        /// before binding or iterating.
        /// </summary>
        public List<TerminalFacial> RetornaListaFaciaisIntelbras()
        {
            try
            {
                return IntFacialDAO.RetornaListaIntelbrasPorCliente(View.CodigoCliente)
                   .Select(s => new TerminalFacial
                   {
                       Codigo = s.Codigo,
                       Descricao = s.Descricao,
                       Objeto = s,
                   })
                   .ToList();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaFaciaisIntelbras");

                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Unlike the other terminal lists, failures are rethrown unchanged and not logged, so
        /// callers get an exception instead of null.
        /// </summary>
        public List<TerminalFacial> RetornaListaPorteiroIntelbras()
        {
            try
            {
                return Int_PorteiroDAO.RetornaListaPorCodigoCliente(View.CodigoCliente)
                   .Select(s => new TerminalFacial
                   {
                       Codigo = s.Codigo,
                       Descricao = s.Descricao,
                       Objeto = s,
                   })
                   .ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping as the Intelbras list; a logged failure yields null.
        /// </summary>
        public List<TerminalFacial> RetornaListaFaciaisHikVision()
        {
            try
            {
                return HikFacialDAO.RetornaListaHikvisionPorCliente(View.CodigoCliente)
                   .Select(s => new TerminalFacial
                   {
                       Codigo = s.Codigo,
                       Descricao = s.Descricao,
                       Objeto = s,
                   })
                   .ToList();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaFaciaisHikVision");

                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Uses the same mapping for ControlID terminals; a logged failure yields null.
        /// </summary>
        public List<TerminalFacial> RetornaListaFaciaisControlID()
        {
            try
            {
                return ControlFacialDAO.RetornaListaFacialControlIDPorCliente(View.CodigoCliente)
                   .Select(s => new TerminalFacial
                   {
                       Codigo = s.Codigo,
                       Descricao = s.Descricao,
                       Objeto = s
                   })
                   .ToList();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaFaciaisControlID");

                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// A failure is logged and reported to the caller as null.
        /// </summary>
        public PRT_ImagemDTO RetornaImagemPorCodigo(int pCodigo)
        {
            try
            {
                return imagemDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaImagemPorCodigo");

                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Always asks for templates tagged "HIKVISION", using the client and person codes carried
        /// by the given DTO rather than View.CodigoCliente. A null pessoaDTO throws
        /// NullReferenceException.
        /// </summary>
        public List<PRT_TemplateDTO> retornaTemplatesPessoa(PRT_PessoaDTO pessoaDTO) => templateDAO.RetornaListaTemplatePorPessoa(pessoaDTO.CodigoCliente, "HIKVISION", pessoaDTO.CodigoPessoa);


        /// <summary>
        /// Takes the client code as a parameter instead of reading it from the view. Exceptions
        /// propagate to the caller.
        /// </summary>
        public PRT_AutorizadoDTO retornaAutorizado(int pCodigoCliente, int pCodigoReferencia)
        {
            return AutorizadoDAO.RetornaPorClienteECodigo(pCodigoCliente, pCodigoReferencia);

        }
    }
}
