/*
 * Backs the screen behind IConfigZKView: it loads a client's ZK biometric records and templates,
 * and saves them one at a time. Loading pushes the biometrics whose Bloqueado is "N" into the view
 * and caches all of the client's templates in templatesBanco, which the caller reads afterwards.
 * Each save first looks up the stored record and then writes through GravarOuAtualizar. Save
 * failures are logged and rethrown.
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
    public class ConfigZKNegocios : DominioNegocios<IConfigZKView>
    {
        private PRT_BiometriaZKDAO _biometriaZKDao = new PRT_BiometriaZKDAO();
        private PRT_TemplateZKDAO _templateZKDao = new PRT_TemplateZKDAO();

        /// <summary>
        /// Empty until RetornaListaBiometriasZKPorCliente runs; each call replaces the list rather
        /// than adding to it.
        /// </summary>
        public List<PRT_TemplateZKDTO> templatesBanco = new List<PRT_TemplateZKDTO>();

        public ConfigZKNegocios(IConfigZKView view) 
            : base(view)
        {
        }

        public void RetornaListaBiometriasZKPorCliente(int pCodigoCliente)
        {
            // Only rows whose Bloqueado is exactly "N" reach the view; the templates on the next
            // line are not filtered. Neither step is inside a log-and-rethrow block.
            View.BiometriasBanco = _biometriaZKDao.RetornaListaPorCliente(pCodigoCliente).Where(w => w.Bloqueado == "N").ToList();
            templatesBanco = _templateZKDao.RetornaListaPorCliente(pCodigoCliente);
        }

        public bool SalvarOuAtualizarBiometriaZK(PRT_BiometriaZKDTO pBiometria)
        {
            try
            {
                PRT_BiometriaZKDTO biometria = null;
                // An ID of zero or less skips the lookup; when a stored record matches, that
                // stored object is saved in place of pBiometria.
                if (pBiometria.ID > 0)
                    biometria = _biometriaZKDao.RetornaListaPorClienteID(pBiometria.CodigoCliente, pBiometria.ID);
                if (biometria == null)
                    biometria = pBiometria;

                _biometriaZKDao.GravarOuAtualizar(biometria, UsuarioConectado.NomeUsuario, true, "Config ZK", "");
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }            
        }

        public bool SalvarOuAtualizarTemplateZK(PRT_TemplateZKDTO pTemplate)
        {
            try
            {
                var templateAntigo = _templateZKDao.RetornaListaPorClienteID(pTemplate.CodigoCliente, pTemplate.IDBiometria, pTemplate.Numero);
                // A match on client, biometric ID and Numero keeps the stored record and copies
                // only Template onto it; with no match, pTemplate itself is saved.
                if (templateAntigo == null)
                    templateAntigo = pTemplate;
                else
                    templateAntigo.Template = pTemplate.Template;

                templateAntigo.IDBiometria = pTemplate.IDBiometria;
                // These fixed values are written on every save and overwrite whatever either
                // object held.
                templateAntigo.IsValidPanic = "0";
                templateAntigo.IsDuress = "0";
                templateAntigo.Tipo = "1";
                templateAntigo.Version = "10.0";
                templateAntigo.Format = "0";

                _templateZKDao.GravarOuAtualizar(templateAntigo, UsuarioConectado.NomeUsuario, true, "Config ZK", "");
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }
    }
}
