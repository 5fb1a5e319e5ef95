/*
 * Presenter for face-reader records kept in three separate tables. Each table has its own DAO and
 * its own selected record on the view: IFacial, HFacial and CFacial. All three list loaders write
 * to the same View.Faciais property, converting their DTOs to GenericFacial through a JSON round
 * trip, so whichever loader runs last decides what the view shows. Save and delete for each table
 * log the stored copy when needed, act through that table's DAO, clear its selection and reload
 * that table's list by View.CodigoCliente.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class FacialNegocios : DominioNegocios<IFacialView>
    {
        /// <summary>
        /// Each DAO is paired with one view selection and one list loader below: HFacialDAO with
        /// HFacial, IFacialDAO with IFacial, and CFacialDAO with CFacial.
        /// </summary>
        private PRO_Hikvision_FacialDAO HFacialDAO = new PRO_Hikvision_FacialDAO();
        private PRO_Intelbras_FacialDAO IFacialDAO = new PRO_Intelbras_FacialDAO();
        private PRO_ControlIDFacialDAO CFacialDAO = new PRO_ControlIDFacialDAO();

        public FacialNegocios(IFacialView view) : base(view)
        {
        }

        public void RetornaListaFacialHikVisionPorCliente()
        {
            var lista = HFacialDAO.RetornaListaHikvisionPorCliente(View.CodigoCliente);
            // Newtonsoft serialization and deserialization match properties by name. Fields whose
            // names are absent from GenericFacial are dropped without error, and a renamed DTO
            // property arrives in the view as its default value.
            var JsonString = JsonConvert.SerializeObject(lista);
            View.Faciais = JsonConvert.DeserializeObject<List<GenericFacial>>(JsonString);
        }

        public void RetornaListaFacialIntelbrasPorCliente()
        {
            var lista = IFacialDAO.RetornaListaIntelbrasPorCliente(View.CodigoCliente);
            var JsonString = JsonConvert.SerializeObject(lista);
            View.Faciais = JsonConvert.DeserializeObject<List<GenericFacial>>(JsonString);
        }

        public void RetornaListaFacialControlIDPorCliente()
        {
            var lista = CFacialDAO.RetornaListaFacialControlIDPorCliente(View.CodigoCliente);
            var JsonString = JsonConvert.SerializeObject(lista);
            View.Faciais = JsonConvert.DeserializeObject<List<GenericFacial>>(JsonString);
        }

        /// <summary>
        /// Returns true only after both the write and the reload succeed. A failure in either one
        /// is logged and yields false.
        /// </summary>
        public bool SalvarOuAtualizarIFacial()
        {
            try
            {
                string stringLogBanco = "";

                // A null IFacial or a Codigo of 0 makes the lifted comparison false, so new
                // records are written with no prior snapshot.
                if (View.IFacial?.Codigo> 0)
                {
                    var IFacialBanco = IFacialDAO.RetornarPorCodigo(View.IFacial.Codigo);

                    if (IFacialBanco != null && IFacialBanco.Codigo > 0)
                        stringLogBanco = RetornaLogObjeto(IFacialBanco);
                }

                IFacialDAO.GravarOuAtualizar(View.IFacial, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FACIAL INTELBRAS", stringLogBanco);
                // Clearing before the reload has no effect on the reload, because the loader reads
                // View.CodigoCliente and not the selection. After this save, Faciais holds this
                // table's records even if another table's list was being shown.
                View.IFacial = null;
                RetornaListaFacialIntelbrasPorCliente();

                return true;
            }
            catch(Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarIFacial");
                Debug.Print(ex.Message);
            }

            return false;
        }

        public bool SalvarOuAtualizarHFacial()
        {
            try
            {
                string stringLogBanco = "";

                if (View.HFacial?.Codigo > 0)
                {
                    var HFacialBanco = HFacialDAO.RetornarPorCodigo(View.HFacial.Codigo);

                    if (HFacialBanco != null && HFacialBanco.Codigo > 0)
                        stringLogBanco = RetornaLogObjeto(HFacialBanco);
                }

                HFacialDAO.GravarOuAtualizar(View.HFacial, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FACIAL HIKVISION", stringLogBanco);
                View.HFacial = null;
                // The reload uses the loader that matches HFacialDAO, so the shown list matches
                // the table just written.
                RetornaListaFacialHikVisionPorCliente();

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarHFacial");
                Debug.Print(ex.Message);
            }

            return false;
        }

        public bool SalvarOuAtualizarCFacial()
        {
            try
            {
                string stringLogBanco = "";

                // CFacial follows the same save steps, with its own DAO and its own log label.
                if (View.CFacial?.Codigo > 0)
                {
                    var CFacialBanco = CFacialDAO.RetornarPorCodigo(View.CFacial.Codigo);

                    if (CFacialBanco != null && CFacialBanco.Codigo > 0)
                        stringLogBanco = RetornaLogObjeto(CFacialBanco);
                }

                CFacialDAO.GravarOuAtualizar(View.CFacial, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FACIAL CONTROL ID", stringLogBanco);
                View.CFacial = null;
                RetornaListaFacialControlIDPorCliente();

                return true;
            }
            catch(Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarCFacial");
                Debug.Print(ex.Message);
            }

            return false;
        }

        public bool ExcluirIFacial()
        {
            try
            {
                // Delete skips the stored-copy lookup and hands the current IFacial selection to
                // the DAO as it stands.
                IFacialDAO.Excluir(View.IFacial, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FACIAL INTELBRAS");
                View.IFacial = null;
                RetornaListaFacialIntelbrasPorCliente();

                return true;
            }
            catch(Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao excluir", ex, "ExcluirIFacial");
                Debug.Print(ex.Message);
            }

            return false;
        }

        public bool ExcluirHFacial()
        {
            try
            {
                HFacialDAO.Excluir(View.HFacial, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FACIAL HIKVISION");
                View.HFacial = null;
                RetornaListaFacialHikVisionPorCliente();

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao excluir", ex, "ExcluirHFacial");
                Debug.Print(ex.Message);
            }

            return false;
        }

        public bool ExcluirCFacial()
        {
            try
            {
                CFacialDAO.Excluir(View.CFacial, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FACIAL CONTROL ID");
                View.CFacial = null;
                RetornaListaFacialControlIDPorCliente();

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao excluir", ex, "ExcluirCFacial");
                Debug.Print(ex.Message);
            }

            return false;
        }
    }
}
