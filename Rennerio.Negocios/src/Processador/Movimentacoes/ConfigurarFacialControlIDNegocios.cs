/*
 * Serves the screen behind IConfigurarFacialControlIDView as a thin layer over data-access
 * objects. It saves reader, biometric and template records, and it returns a client's devices,
 * validated people, biometrics and templates. Each method builds a fresh DAO for its single call,
 * so no state is kept between calls. Every method catches any exception, logs it with the class
 * and method name, and rethrows it. The reader save first checks that no other record already uses
 * its DeviceID.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rennerio.Negocios.Base;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class ConfigurarFacialControlIDNegocios : DominioNegocios<IConfigurarFacialControlIDView>
    {
        public ConfigurarFacialControlIDNegocios(IConfigurarFacialControlIDView view) 
            : base(view)
        {
            View = view;
        }

        public void AtulizaIDControlID(PRO_ControlID_FacialDTO pLeitorFacialDTO)
        {
            try
            {
                // The lookup receives only the DeviceID, and the error message names the client of
                // the record it found.
                var dispositivos = new PRO_ControlIDFacialDAO().RetornaFacialControlIDPorID(pLeitorFacialDTO.DeviceIDControlID);
                // A found record with the same Codigo is the reader being edited, so the save goes
                // on. For example, editing Codigo 7 and finding Codigo 9 throws, and the catch
                // below logs that exception before rethrowing it.
                if(dispositivos != null)
                    if(dispositivos.Codigo != pLeitorFacialDTO.Codigo)
                        throw new InvalidOperationException("DeviceID em duplicidade com terminal já cadastrado para o cliente: " + dispositivos.CodigoCliente.ToString());

                new PRO_ControlIDFacialDAO().GravarOuAtualizar(pLeitorFacialDTO, UsuarioConectado.NomeUsuario, true, "CONFIG CONTROL ID", "");

            }
            catch (Exception e)
            {
                // Logs the product name, this class name and the current method name obtained
                // through reflection; the bare throw keeps the original stack trace.
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public List<PRT_DispositivoDTO> RetornaListaDispositivosPorCliente(int pCodigoCliente)
        {
            try
            {
                 // Only devices whose Tipo equals "CARTÃO (TAG)" exactly, accents and case
                 // included, are returned.
                 var dispositivos = 
                    new PRT_DispositivoDAO().RetornaListaDispositivosPorCliente(pCodigoCliente).
                    Where(w => w.Tipo == "CARTÃO (TAG)").ToList();
                return dispositivos;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public List<PRT_PessoaDTO> RetornaListaPessoasFacialValidado(int pCodigoCliente)
        {
            try
            {
                return new PRT_PessoaDAO().RetornaListaPessoasFacialValidado(pCodigoCliente).ToList();
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public List<PRT_TemplatesControlIDDTO> RetornarTemplatesPorCliente(int pCodigoCliente)
        {
            try
            {
                // This read and the biometric read below return the DAO list as is, without
                // filtering.
                return new PRT_TemplatesControlIDDAO().RetornarTemplatesPorCliente(pCodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public List<PRT_BiometriaControlIDDTO> RetornarBiometriasPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_BiometriaControlIDDAO().RetornarBiometriasPorCliente(pCodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public List<PRT_TemplatesControlIDDTO> RetornarTemplatesPorBiometria(int pCodigoCliente, string pNumeroApartamento, int pCodigoBiometria)
        {
            try
            {
                return new PRT_TemplatesControlIDDAO().RetornarTemplatesPorBiometria(pCodigoCliente, pNumeroApartamento, pCodigoBiometria);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }


        public PRT_BiometriaControlIDDTO GravarBiometriaControlID(ref PRT_BiometriaControlIDDTO pPRT_BiometriaControlIDDTO)
        {
            try
            {
                // The DAO's returned object is both assigned back to the caller's variable through
                // ref and returned, so the caller's reference points at the saved record.
                return pPRT_BiometriaControlIDDTO =
                    new PRT_BiometriaControlIDDAO().GravarOuAtualizar(pPRT_BiometriaControlIDDTO, UsuarioConectado.NomeUsuario, true, "CONFIG CONTROL ID", "");
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public PRT_TemplatesControlIDDTO GravarTemplateControlID(PRT_TemplatesControlIDDTO pPRT_TemplatesControlIDDTO)
        {
            try
            {
                // Returns what the DAO's save returns rather than the argument.
                return
                    new PRT_TemplatesControlIDDAO().GravarOuAtualizar(pPRT_TemplatesControlIDDTO, UsuarioConectado.NomeUsuario, true, "CONFIG CONTROL ID", "");
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public PRT_BiometriaControlIDDTO RetornaBiometriaPorClienteID(int pCodigoCliente, int pID)
        {
            try
            {
                return new PRT_BiometriaControlIDDAO().RetornaBiometriaPorClienteID(pCodigoCliente, pID);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public PRT_TemplatesControlIDDTO RetornaTemplatePorClienteID(int pCodigoCliente, int pIDUser, int pID)
        {
            try
            {
                // Uses the three-int overload of RetornarTemplatesPorBiometria, passing pIDUser
                // where the other method passes an apartment number string. Only the first match
                // is kept, or null when there is none.
                return
                    new PRT_TemplatesControlIDDAO().RetornarTemplatesPorBiometria(pCodigoCliente, pIDUser, pID).
                    FirstOrDefault();
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public PRT_BiometriaControlIDDTO RetornarBiometriasPorCodigo(int pCodigo)
        {
            try
            {
                return new PRT_BiometriaControlIDDAO().RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }
        
        public PRO_ControlID_FacialDTO RetornaFacialPorDeviceIdCodigo(string pID, int pCodigo)
        {
            try
            {
                return
                   new PRO_ControlIDFacialDAO().RetornaFacialPorDeviceIdCodigo(pID, pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }
    }
}
