/*
 * Moves records between the IClienteView properties or method arguments and data-access objects
 * for a client and its apartments, residents, employees, authorized people, devices, biometrics,
 * vehicles, phones, partitions, zones, schedules, common areas, images and device users. Most
 * saves first read the stored record and pass RetornaLogObjeto's text of it to GravarOuAtualizar,
 * together with the connected user's name and a section label. Saves that take an image store the
 * entity, then its image row, then the entity again with the image code. Apartment-scoped lists
 * read View.Apartamento, several saves null their view property afterwards, and most failures are
 * logged through GravarLogErro and rethrown.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Cadastros
{
    /// <summary>
    /// View, UsuarioConectado, GravarLogErro and RetornaLogObjeto are used throughout but declared
    /// outside this class. UsuarioConectado.NomeUsuario is read inside the try of each save and
    /// delete, so a null UsuarioConectado fails inside that try and is handled by the method's own
    /// catch.
    /// </summary>
    public class ClienteNegocios : DominioNegocios<IClienteView>
    {
        /// <summary>
        /// DAO instances are created with this object and reused across calls. Other methods here
        /// construct a fresh DAO for each call instead, for example the device, biometric and phone
        /// methods.
        /// </summary>
        private PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();
        private PRT_VeiculoDAO veiculoDAO = new PRT_VeiculoDAO();
        private PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();
        private PRT_ApartamentoDAO apartamentoDAO = new PRT_ApartamentoDAO();
        /// <summary>
        /// Read only by RetornaListaPerguntas.
        /// </summary>
        private ADM_PerguntasAcessoDAO perguntasDAO = new ADM_PerguntasAcessoDAO();
        private PRT_ResidenteDAO residenteDAO = new PRT_ResidenteDAO();
        private PRT_FuncionarioDAO funcionarioDAO = new PRT_FuncionarioDAO();
        private PRT_AutorizadoDAO autorizadoDAO = new PRT_AutorizadoDAO();
        /// <summary>
        /// The view goes to the base constructor and is also assigned to View here. Every later
        /// read or reset of the view's properties goes through this reference.
        /// </summary>
        public ClienteNegocios(IClienteView view) : base(view)
        {
            this.View = view;
        }

        /// <summary>
        /// Looks a client up by its code through the generic IDominioDataAccess interface, and the
        /// cast selects that interface's RetornarPorCodigo. Whatever the DAO gives back for an
        /// unknown code is passed through unchanged.
        /// </summary>
        public PRT_ClienteDTO RetornaClientePorCodigo(int pCodigo)
        {
            try
            {
                return ((IDominioDataAccess<PRT_ClienteDTO>)this.clienteDAO).RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                // The error is logged with the product name, the runtime class name, an empty
                // third argument, the exception and this method's name. It is then rethrown so the
                // caller still sees the failure. The methods below repeat this pattern with their
                // own names.
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaClientePorCodigo");
                throw ex;
            }
        }

        /// <summary>
        /// Saves View.Cliente and returns the object that GravarOuAtualizar gives back. Before the
        /// save, the stored copy is serialized with RetornaLogObjeto, so its prior state travels
        /// with the save under the label CADASTRO CLIENTE.
        /// </summary>
        public PRT_ClienteDTO SalvarAtualizarCliente()
        {
            try
            {
                PRT_ClienteDTO clienteLog = new PRT_ClienteDTO();
                // Stays empty for a new client or an empty view, so the save then carries no
                // prior-state text.
                string pObjetoLog = "";
                if (this.View.Cliente != null)
                {
                    // No Codigo > 0 test guards this lookup, unlike the other saves, so it also
                    // runs for a client not yet stored. When nothing is found, the null check
                    // below leaves pObjetoLog empty.
                    clienteLog = ((IDominioDataAccess<PRT_ClienteDTO>)this.clienteDAO).RetornarPorCodigo(this.View.Cliente.Codigo);
                    if (clienteLog != null)
                        pObjetoLog = RetornaLogObjeto(clienteLog);
                }
                // The true flag and a section label go with the main save of each entity in this
                // class. The follow-up saves that link an image pass false and empty strings
                // instead.
                return ((IDominioDataAccess<PRT_ClienteDTO>)this.clienteDAO).GravarOuAtualizar(this.View.Cliente, this.UsuarioConectado.NomeUsuario, true, "CADASTRO CLIENTE", pObjetoLog);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAtualizarCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Finds an apartment by client code plus apartment number. The number is a string and is
        /// forwarded as given.
        /// </summary>
        public PRT_ApartamentoDTO RetornaApartamentoPorCodigo(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                return this.apartamentoDAO.RetornaApartamentoPorCodigoClienteNumeroApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaApartamentoPorCodigo");
                throw ex;
            }
        }

        /// <summary>
        /// Saves View.Apartamento and, when a bitmap is given, stores it as the apartment's image.
        /// Apartments are identified here by number rather than by Codigo. The image step runs
        /// inside the main try, so a failed image save is logged and rethrown, not swallowed as it
        /// is for residents or vehicles.
        /// </summary>
        public PRT_ApartamentoDTO SalvarAtualizarApartamento(Bitmap pImagem = null)
        {
            try
            {
                PRT_ApartamentoDTO apartamentoLog = new PRT_ApartamentoDTO();
                string pObjetoLog = "";
                // A non-empty number marks an apartment that may already exist. For
                // NumeroApartamento "101" the stored copy is looked up; for "" no lookup runs and
                // pObjetoLog stays empty.
                if (this.View.Apartamento != null && this.View.Apartamento.NumeroApartamento.Length > 0)
                {
                    // This overload receives the whole DTO rather than a code, through a DAO
                    // created just for the lookup.
                    apartamentoLog = ((IDominioDataAccess<PRT_ApartamentoDTO>)new PRT_ApartamentoDAO()).RetornarPorCodigo(this.View.Apartamento);
                    if (apartamentoLog != null && apartamentoLog.NumeroApartamento.Length > 0)
                        pObjetoLog = RetornaLogObjeto(apartamentoLog);
                }
                // The first save carries the audit label and the prior state. Its result, not
                // View.Apartamento, is what the image step updates and what the method returns
                // when no bitmap is given.
                var apartamento = ((IDominioDataAccess<PRT_ApartamentoDTO>)this.apartamentoDAO).GravarOuAtualizar(this.View.Apartamento, this.UsuarioConectado.NomeUsuario, true, "CADASTRO APARTAMENTO", pObjetoLog);
                if (pImagem != null)
                {
                    PRT_ImagemDTO imagem = null;
                    // A positive CodigoImagem means the apartment already points to an image row,
                    // which is reloaded and reused so its code is kept. For example, CodigoImagem
                    // 12 reloads row 12, while 0 skips the lookup and leads to a new image DTO.
                    if (apartamento.CodigoImagem > 0)
                        imagem = ((IDominioDataAccess<PRT_ImagemDTO>)this.imagemDAO).RetornarPorCodigo(apartamento.CodigoImagem);
                    // Also covers a positive code whose row could not be found, which falls back
                    // to a fresh image DTO.
                    if (imagem == null)
                        imagem = new PRT_ImagemDTO();
                    // UtilClasses turns the bitmap into a byte array. The image row takes the
                    // apartment's CodigoCliente so it belongs to the same client.
                    imagem.Imagem = UtilClasses.ConverteImagemEmArray(pImagem);
                    imagem.CodigoCliente = apartamento.CodigoCliente;
                    // Saved with false and an empty label and log text, unlike the audited entity
                    // saves. The returned DTO supplies the Codigo that is copied onto the
                    // apartment.
                    imagem = ((IDominioDataAccess<PRT_ImagemDTO>)this.imagemDAO).GravarOuAtualizar(imagem, this.UsuarioConectado.NomeUsuario, false, "", "");
                    // The new image code is written onto the apartment returned by the first save.
                    // The save below then persists that object.
                    apartamento.CodigoImagem = imagem.Codigo;
                    // Its result replaces apartamento, so the caller receives the object from this
                    // second save.
                    apartamento = ((IDominioDataAccess<PRT_ApartamentoDTO>)this.apartamentoDAO).GravarOuAtualizar(apartamento, this.UsuarioConectado.NomeUsuario, false, "",  "");
                }
                return apartamento;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAtualizarApartamento");
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the given apartment and reports the outcome as a bool instead of throwing. A
        /// failed Excluir is logged in the inner catch, and the method then returns false.
        /// </summary>
        public bool ExcluirApartamento(PRT_ApartamentoDTO pApartamento)
        {
            try
            {
                // Stays false unless Excluir returns without throwing.
                bool apaga = false;
                try
                {
                    ((IDominioDataAccess<PRT_ApartamentoDTO>)new PRT_ApartamentoDAO()).Excluir(pApartamento, this.UsuarioConectado.NomeUsuario, true, "CADASTRO APARTAMENTO");
                    apaga = true;
                }
                catch (Exception ex)
                {
                    this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirApartamento");
                }
                return apaga;
            }
            catch (Exception ex)
            {
                // The outer handler is reached only by an exception raised inside the inner catch,
                // such as one from GravarLogErro itself. That exception is logged again and
                // rethrown.
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirApartamento");
                throw ex;
            }
        }

        /// <summary>
        /// Lists the residents of the apartment the view currently holds, keyed by its
        /// CodigoCliente and NumeroApartamento. View.Apartamento must be set first; a null
        /// apartment throws inside the try and the error is logged and rethrown.
        /// </summary>
        public List<PRT_ResidenteDTO> RetornaListaResidentes()
        {
            try
            {
                return this.residenteDAO.RetornaListaPorClienteApartamento(this.View.Apartamento.CodigoCliente, this.View.Apartamento.NumeroApartamento);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaResidentes");
                throw ex;
            }
        }

        /// <summary>
        /// Saves View.Residente, then optionally its photo, then clears View.Residente. The photo
        /// step has its own try, so a failure there is logged and printed but leaves the saved
        /// resident in place, and the method returns normally.
        /// </summary>
        public void SalvarAtualizarResidente(Image pImagem = null)
        {
            try
            {
                PRT_ResidenteDTO residenteLog = new PRT_ResidenteDTO();
                string pObjetoLog = "";
                // Codigo > 0 separates an existing resident from a new one. A new resident with
                // code 0 is saved with an empty prior-state text.
                if (this.View.Residente != null && this.View.Residente.Codigo > 0)
                {
                    residenteLog = ((IDominioDataAccess<PRT_ResidenteDTO>)this.residenteDAO).RetornarPorCodigo(this.View.Residente.Codigo);
                    if (residenteLog != null && residenteLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(residenteLog);
                }
                // The object returned by this save, not View.Residente, is what the photo step
                // links and saves again.
                var residente = ((IDominioDataAccess<PRT_ResidenteDTO>)this.residenteDAO).GravarOuAtualizar(this.View.Residente, this.UsuarioConectado.NomeUsuario, true, "CADASTRO RESIDENTE", pObjetoLog);
                try
                {
                    if (pImagem != null)
                    {
                        PRT_ImagemDTO imagem = null;
                        if (residente.CodigoImagem > 0)
                            imagem = ((IDominioDataAccess<PRT_ImagemDTO>)this.imagemDAO).RetornarPorCodigo(residente.CodigoImagem);
                        if (imagem == null)
                            imagem = new PRT_ImagemDTO();
                        // The Image argument is cast to Bitmap for the converter. An Image of
                        // another type makes the cast throw, and the inner catch handles that like
                        // any other photo failure.
                        imagem.Imagem = UtilClasses.ConverteImagemEmArray((Bitmap)pImagem);
                        imagem.CodigoCliente = residente.CodigoCliente;
                        imagem = ((IDominioDataAccess<PRT_ImagemDTO>)this.imagemDAO).GravarOuAtualizar(imagem, this.UsuarioConectado.NomeUsuario, false, "",  "");
                        residente.CodigoImagem = imagem.Codigo;
                        // A second save with no label or prior state, which persists the new
                        // CodigoImagem on the resident.
                        residente = ((IDominioDataAccess<PRT_ResidenteDTO>)this.residenteDAO).GravarOuAtualizar(residente, this.UsuarioConectado.NomeUsuario, false, "",  "");
                    }
                }
                catch (Exception ex)
                {
                    this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAtualizarResidente");
                    // Debug.Print produces output only in builds with DEBUG defined. In other
                    // builds, the GravarLogErro call above is the only trace.
                    Debug.Print(ex.Message);
                }
                // Runs whether or not the photo step failed, so the view must be given a resident
                // again before the next save.
                this.View.Residente = null;
            }
            catch (Exception ex)
            {
                // This outer handler rethrows without calling GravarLogErro, so failures of the
                // lookup or the main save are reported only to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the given resident with the user name and the label CADASTRO RESIDENTE. The
        /// view's properties are left unchanged.
        /// </summary>
        public void ExcluirResidente(PRT_ResidenteDTO pResidenteDTO)
        {
            try
            {
                ((IDominioDataAccess<PRT_ResidenteDTO>)this.residenteDAO).Excluir(pResidenteDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO RESIDENTE");
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirResidente");
                throw ex;
            }
        }

        /// <summary>
        /// Lists the employees of the view's current apartment through a new DAO. Like the resident
        /// list, it needs View.Apartamento to be set.
        /// </summary>
        public List<PRT_FuncionarioDTO> RetornaListaFuncionarios()
        {
            try
            {
                return new PRT_FuncionarioDAO().RetornaListaPorClienteApartamento(this.View.Apartamento.CodigoCliente, this.View.Apartamento.NumeroApartamento);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaFuncionarios");
                throw ex;
            }
        }

        /// <summary>
        /// pCliente selects which view property is saved. With false, View.Funcionario is saved
        /// under CADASTRO FUNCIONARIO with an optional photo; with true, View.FuncionarioCliente is
        /// saved under CADASTRO FUNCIONARIO CLIENTE and pImagem is ignored. Each branch clears the
        /// property it saved, but only when its main save does not throw.
        /// </summary>
        public void SalvarAtualizarFuncionario(bool pCliente = false, Image pImagem = null)
        {
            try
            {
                PRT_FuncionarioDTO funcionarioLog = new PRT_FuncionarioDTO();
                string pObjetoLog = "";
                if (!pCliente)
                {
                    // Only a positive Codigo triggers the prior-state lookup, as in the other
                    // saves.
                    if (this.View.Funcionario != null && this.View.Funcionario.Codigo > 0)
                    {
                        funcionarioLog = ((IDominioDataAccess<PRT_FuncionarioDTO>)this.funcionarioDAO).RetornarPorCodigo(this.View.Funcionario.Codigo);
                        if (funcionarioLog != null && funcionarioLog.Codigo > 0)
                            pObjetoLog = RetornaLogObjeto(funcionarioLog);
                    }
                    // The returned employee, not the view's copy, carries on into the photo step.
                    PRT_FuncionarioDTO funcionario = ((IDominioDataAccess<PRT_FuncionarioDTO>)this.funcionarioDAO).GravarOuAtualizar(this.View.Funcionario, this.UsuarioConectado.NomeUsuario, true, "CADASTRO FUNCIONARIO", pObjetoLog);
                    try
                    {
                        if (pImagem != null)
                        {
                            PRT_ImagemDTO imagem = null;
                            if (funcionario.CodigoImagem > 0)
                                imagem = ((IDominioDataAccess<PRT_ImagemDTO>)this.imagemDAO).RetornarPorCodigo(funcionario.CodigoImagem);
                            if (imagem == null)
                                imagem = new PRT_ImagemDTO();
                            // Cast to Bitmap as in the resident save. Any failure in this photo
                            // block is logged, printed and swallowed.
                            imagem.Imagem = UtilClasses.ConverteImagemEmArray((Bitmap)pImagem);
                            imagem.CodigoCliente = funcionario.CodigoCliente;
                            imagem = ((IDominioDataAccess<PRT_ImagemDTO>)this.imagemDAO).GravarOuAtualizar(imagem, this.UsuarioConectado.NomeUsuario, false, "",  "");
                            funcionario.CodigoImagem = imagem.Codigo;
                            funcionario = ((IDominioDataAccess<PRT_FuncionarioDTO>)this.funcionarioDAO).GravarOuAtualizar(funcionario, this.UsuarioConectado.NomeUsuario, false, "",  "");
                        }
                    }
                    catch (Exception ex)
                    {
                        this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAtualizarFuncionario");
                        Debug.Print(ex.Message);
                    }
                    // Cleared even after a photo failure.
                    this.View.Funcionario = null;
                }
                else
                {
                    // A client-level employee goes through the same lookup and audited save, but
                    // this branch has no photo step.
                    if (this.View.FuncionarioCliente != null && this.View.FuncionarioCliente.Codigo > 0)
                    {
                        funcionarioLog = ((IDominioDataAccess<PRT_FuncionarioDTO>)this.funcionarioDAO).RetornarPorCodigo(this.View.FuncionarioCliente.Codigo);
                        if (funcionarioLog != null && funcionarioLog.Codigo > 0)
                            pObjetoLog = RetornaLogObjeto(funcionarioLog);
                    }
                    PRT_FuncionarioDTO funcionario = ((IDominioDataAccess<PRT_FuncionarioDTO>)this.funcionarioDAO).GravarOuAtualizar(this.View.FuncionarioCliente, this.UsuarioConectado.NomeUsuario, true, "CADASTRO FUNCIONARIO CLIENTE", pObjetoLog);
                    // The saved result is not kept, and the view property is cleared right after
                    // the save.
                    this.View.FuncionarioCliente = null;
                }
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAtualizarFuncionario");
                throw ex;
            }
        }

        /// <summary>
        /// Deletes either kind of employee through a new DAO, under the label CADASTRO FUNCIONARIO
        /// in both cases.
        /// </summary>
        public void ExcluirFuncionario(PRT_FuncionarioDTO pFuncionarioDTO)
        {
            try
            {
                ((IDominioDataAccess<PRT_FuncionarioDTO>)new PRT_FuncionarioDAO()).Excluir(pFuncionarioDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO FUNCIONARIO");
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirFuncionario");
                throw ex;
            }
        }

        /// <summary>
        /// Lists the authorized people of the view's current apartment; View.Apartamento must be
        /// set.
        /// </summary>
        public List<PRT_AutorizadoDTO> RetornaListaAutorizados()
        {
            try
            {
                return this.autorizadoDAO.RetornaListaPorClienteApartamento(this.View.Apartamento.CodigoCliente, this.View.Apartamento.NumeroApartamento);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaAutorizados");
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same sequence as the resident save: an audited save of View.Autorizado, an
        /// optional photo linked by a second unaudited save, then View.Autorizado cleared. Here the
        /// outer catch also logs before it rethrows.
        /// </summary>
        public void SalvarAtualizarAutorizado(Image pImagem = null)
        {
            try
            {
                PRT_AutorizadoDTO autorizadoLog = new PRT_AutorizadoDTO();
                string pObjetoLog = "";
                if (this.View.Autorizado != null && this.View.Autorizado.Codigo > 0)
                {
                    autorizadoLog = ((IDominioDataAccess<PRT_AutorizadoDTO>)this.autorizadoDAO).RetornarPorCodigo(this.View.Autorizado.Codigo);
                    if (autorizadoLog != null && autorizadoLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(autorizadoLog);
                }
                var autorizado = ((IDominioDataAccess<PRT_AutorizadoDTO>)this.autorizadoDAO).GravarOuAtualizar(this.View.Autorizado, this.UsuarioConectado.NomeUsuario, true, "CADASTRO AUTORIZADO", pObjetoLog);
                try
                {
                    if (pImagem != null)
                    {
                        PRT_ImagemDTO imagem = null;
                        // A positive CodigoImagem reloads the linked image row. When the code is
                        // 0, or its row is not found, a new row is built.
                        if (autorizado.CodigoImagem > 0)
                            imagem = ((IDominioDataAccess<PRT_ImagemDTO>)this.imagemDAO).RetornarPorCodigo(autorizado.CodigoImagem);
                        if (imagem == null)
                            imagem = new PRT_ImagemDTO();
                        // The photo is cast to Bitmap, so a non-bitmap Image fails here and is
                        // swallowed by the inner catch after logging.
                        imagem.Imagem = UtilClasses.ConverteImagemEmArray((Bitmap)pImagem);
                        imagem.CodigoCliente = autorizado.CodigoCliente;
                        imagem = ((IDominioDataAccess<PRT_ImagemDTO>)this.imagemDAO).GravarOuAtualizar(imagem, this.UsuarioConectado.NomeUsuario, false, "",  "");
                        autorizado.CodigoImagem = imagem.Codigo;
                        autorizado = ((IDominioDataAccess<PRT_AutorizadoDTO>)this.autorizadoDAO).GravarOuAtualizar(autorizado, this.UsuarioConectado.NomeUsuario, false, "",  "");
                    }
                }
                catch (Exception ex)
                {
                    this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAtualizarAutorizado");
                    Debug.Print(ex.Message);
                }
                // Cleared whether or not the photo step succeeded, as long as the main save did
                // not throw.
                this.View.Autorizado = null;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAtualizarAutorizado");
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the given authorized person through a new DAO under CADASTRO AUTORIZADO.
        /// </summary>
        public void ExcluirAutorizado(PRT_AutorizadoDTO pAutorizadoDTO)
        {
            try
            {
                ((IDominioDataAccess<PRT_AutorizadoDTO>)new PRT_AutorizadoDAO()).Excluir(pAutorizadoDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO AUTORIZADO");
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirAutorizado");
                throw ex;
            }
        }

        /// <summary>
        /// Lists the devices of the view's current apartment, using a different DAO query from the
        /// other apartment lists. View.Apartamento must be set.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaListaDispositivos()
        {
            try
            {
                return new PRT_DispositivoDAO().RetornaListaPorClienteApartamentoComBloqueado(this.View.Apartamento.CodigoCliente, this.View.Apartamento.NumeroApartamento);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaDispositivos");
                throw ex;
            }
        }

        /// <summary>
        /// Saves View.Dispositivo with the usual prior-state lookup and clears it afterwards. There
        /// is no image handling, and both the lookup and the save call the DAO directly rather than
        /// through IDominioDataAccess.
        /// </summary>
        public void SalvarAtualizarDispositivo()
        {
            try
            {
                string pObjetoLog = "";
                if (this.View.Dispositivo != null && this.View.Dispositivo.Codigo > 0)
                {
                    PRT_DispositivoDTO dispositivoLog = new PRT_DispositivoDAO().RetornarPorCodigo(this.View.Dispositivo.Codigo);
                    if (dispositivoLog != null && dispositivoLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(dispositivoLog);
                }
                new PRT_DispositivoDAO().GravarOuAtualizar(this.View.Dispositivo, this.UsuarioConectado.NomeUsuario, true, "CADASTRO DISPOSITIVO", pObjetoLog);
                // Reached only when the save did not throw, so after a failure the view still
                // holds the device for another attempt.
                this.View.Dispositivo = null;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAtualizarDispositivo");
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the given device under CADASTRO DISPOSITIVO; the view is not changed.
        /// </summary>
        public void ExcluirDispositivo(PRT_DispositivoDTO pDispositivoDTO)
        {
            try
            {
                ((IDominioDataAccess<PRT_DispositivoDTO>)new PRT_DispositivoDAO()).Excluir(pDispositivoDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO DISPOSITIVO");
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirDispositivo");
                throw ex;
            }
        }

        /// <summary>
        /// Lists the biometric records of the view's current apartment; View.Apartamento must be
        /// set.
        /// </summary>
        public List<PRT_BiometriaDTO> RetornaListaBiometrias()
        {
            try
            {
                return new PRT_BiometriaDAO().RetornaListaPorClienteApartamento(this.View.Apartamento.CodigoCliente, this.View.Apartamento.NumeroApartamento);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaBiometrias");
                throw ex;
            }
        }

        /// <summary>
        /// Saves View.Biometria the same way as the device save: a prior-state lookup for a
        /// positive code, an audited save, then the property cleared only after a successful save.
        /// </summary>
        public void SalvarAtualizarBiometria()
        {
            try
            {
                string pObjetoLog = "";
                if (this.View.Biometria != null && this.View.Biometria.Codigo > 0)
                {
                    PRT_BiometriaDTO biometriaLog = new PRT_BiometriaDAO().RetornarPorCodigo(this.View.Biometria.Codigo);
                    if (biometriaLog != null && biometriaLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(biometriaLog);
                }
                new PRT_BiometriaDAO().GravarOuAtualizar(this.View.Biometria, this.UsuarioConectado.NomeUsuario, true, "CADASTRO BIOMETRIA", pObjetoLog);
                this.View.Biometria = null;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAtualizarBiometria");
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the one biometric record passed in, under CADASTRO BIOMETRIA.
        /// </summary>
        public void ExcluirBiometrias(PRT_BiometriaDTO pBiometriaDTO)
        {
            try
            {
                ((IDominioDataAccess<PRT_BiometriaDTO>)new PRT_BiometriaDAO()).Excluir(pBiometriaDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO BIOMETRIA");
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirBiometrias");
                throw ex;
            }
        }

        /// <summary>
        /// Lists the vehicles of the view's current apartment through the shared vehicle DAO;
        /// View.Apartamento must be set.
        /// </summary>
        public List<PRT_VeiculoDTO> RetornaListaVeiculos()
        {
            try
            {
                return this.veiculoDAO.RetornaListaPorClienteApartamento(this.View.Apartamento.CodigoCliente, this.View.Apartamento.NumeroApartamento);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaVeiculos");
                throw ex;
            }
        }

        /// <summary>
        /// Saves View.Veiculo with the same three-step photo sequence as residents and authorized
        /// people. Photo failures are swallowed after logging, while failures of the lookup or the
        /// main save are logged and rethrown. View.Veiculo is cleared only when the main save
        /// succeeds.
        /// </summary>
        public void SalvarAtualizarVeiculo(Image pImagem = null)
        {
            try
            {
                PRT_VeiculoDTO veiculoLog = new PRT_VeiculoDTO();
                string pObjetoLog = "";
                if (this.View.Veiculo != null && this.View.Veiculo.Codigo > 0)
                {
                    veiculoLog = ((IDominioDataAccess<PRT_VeiculoDTO>)this.veiculoDAO).RetornarPorCodigo(this.View.Veiculo.Codigo);
                    if (veiculoLog != null && veiculoLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(veiculoLog);
                }
                var veiculo = ((IDominioDataAccess<PRT_VeiculoDTO>)this.veiculoDAO).GravarOuAtualizar(this.View.Veiculo, this.UsuarioConectado.NomeUsuario, true, "CADASTRO VEICULO", pObjetoLog);
                try
                {
                    if (pImagem != null)
                    {
                        PRT_ImagemDTO imagem = null;
                        if (veiculo.CodigoImagem > 0)
                            imagem = ((IDominioDataAccess<PRT_ImagemDTO>)this.imagemDAO).RetornarPorCodigo(veiculo.CodigoImagem);
                        if (imagem == null)
                            imagem = new PRT_ImagemDTO();
                        // The photo is cast to Bitmap before conversion, as in the other photo
                        // saves.
                        imagem.Imagem = UtilClasses.ConverteImagemEmArray((Bitmap)pImagem);
                        imagem.CodigoCliente = veiculo.CodigoCliente;
                        imagem = ((IDominioDataAccess<PRT_ImagemDTO>)this.imagemDAO).GravarOuAtualizar(imagem, this.UsuarioConectado.NomeUsuario, false, "",  "");
                        veiculo.CodigoImagem = imagem.Codigo;
                        veiculo = ((IDominioDataAccess<PRT_VeiculoDTO>)this.veiculoDAO).GravarOuAtualizar(veiculo, this.UsuarioConectado.NomeUsuario, false, "", "");
                    }
                }
                catch (Exception ex)
                {
                    this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAtualizarVeiculo");
                    Debug.Print(ex.Message);
                }
                this.View.Veiculo = null;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAtualizarVeiculo");
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the given vehicle through the shared DAO under CADASTRO VEICULO.
        /// </summary>
        public void ExcluirVeiculo(PRT_VeiculoDTO pVeiculoDTO)
        {
            try
            {
                ((IDominioDataAccess<PRT_VeiculoDTO>)this.veiculoDAO).Excluir(pVeiculoDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO VEICULO");
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirVeiculo");
                throw ex;
            }
        }

        /// <summary>
        /// Loads an image row by code and turns its bytes back into an Image with UtilClasses. A
        /// code with no row returns null rather than throwing. The CodigoImagem held by an
        /// apartment, resident, employee, authorized person or vehicle fits here.
        /// </summary>
        public Image RetornaImagemPorCodigo(int pCodigo)
        {
            try
            {
                PRT_ImagemDTO imagem = ((IDominioDataAccess<PRT_ImagemDTO>)this.imagemDAO).RetornarPorCodigo(pCodigo);
                if (imagem != null)
                    return UtilClasses.ConverteArrayEmImagem(imagem.Imagem);
                return null;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaImagemPorCodigo");
                throw ex;
            }
        }

        /// <summary>
        /// Loads the partition with the given client and number into View.Particao and returns its
        /// zones. When none exists, View.Particao receives a new DTO with only Numero set, so a
        /// later SalvarParticao has a partition object to save.
        /// </summary>
        public List<PRT_ZonaDTO> RetornaParticoPorClienteNumero(int pCodigoCliente, int pNumeroParticao)
        {
            try
            {
                PRT_ParticaoDTO particao = new PRT_ParticaoDAO().RetornaParticaoPorClienteNumero(pCodigoCliente, pNumeroParticao);
                if (particao == null)
                    this.View.Particao = new PRT_ParticaoDTO() { Numero = pNumeroParticao };
                else
                    this.View.Particao = particao;
                // Zones are queried with the client code and number now held by View.Particao.
                return new PRT_ZonaDAO().RetornaZonasPorClienteParticao(this.View.Particao.CodigoCliente, this.View.Particao.Numero);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaParticoPorClienteNumero");
                throw ex;
            }
        }

        /// <summary>
        /// Saves View.Particao, then replaces all of its zones. The existing zones of that client
        /// and partition number are deleted, and each zone in pListaZonas is saved again. With a
        /// null or empty list, the partition ends up with no zones.
        /// </summary>
        public void SalvarParticao(List<PRT_ZonaDTO> pListaZonas = null)
        {
            try
            {
                string pObjetoLog = "";
                if (this.View.Particao != null && this.View.Particao.Codigo > 0)
                {
                    PRT_ParticaoDTO particaoLog = new PRT_ParticaoDAO().RetornarPorCodigo(this.View.Particao.Codigo);
                    if (particaoLog != null && particaoLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(particaoLog);
                }
                // The saved partition replaces View.Particao, so the zone delete below uses the
                // stored client code and number. The save must therefore run before the delete.
                this.View.Particao = new PRT_ParticaoDAO().GravarOuAtualizar(this.View.Particao, this.UsuarioConectado.NomeUsuario, true, "CADASTRO PARTIÇÃO", pObjetoLog);
                // This delete takes only the user name, without the flag and label that the other
                // deletes pass.
                new PRT_ZonaDAO().ExcluirZonasDaParticao(this.View.Particao.CodigoCliente, this.View.Particao.Numero, this.UsuarioConectado.NomeUsuario);
                if (pListaZonas != null)
                {
                    foreach (PRT_ZonaDTO zona in pListaZonas)
                    {
                        // Codigo is zeroed on the caller's own zone objects, the value the other
                        // saves treat as not yet stored, because their earlier rows were just
                        // removed. Each zone then gets its own audited save under CADASTRO ZONA
                        // with no prior-state text. A failure partway leaves the zones saved so
                        // far in place, and the error is logged and rethrown.
                        zona.Codigo = 0;
                        ((IDominioDataAccess<PRT_ZonaDTO>)new PRT_ZonaDAO()).GravarOuAtualizar(zona, this.UsuarioConectado.NomeUsuario, true, "CADASTRO ZONA", "");
                    }
                }
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarParticao");
                throw ex;
            }
        }

        /// <summary>
        /// Lists the phones of a client by code, independent of the view.
        /// </summary>
        public List<PRT_TelefonesDTO> RetornaListaTelefones(int pCodigoCliente)
        {
            try
            {
                return new PRT_TelefonesDAO().RetornaTelefonesPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaTelefones");
                throw ex;
            }
        }

        /// <summary>
        /// Saves View.Telefone with the usual prior-state lookup, then clears it. The bool is true
        /// whenever the method returns, because any failure is logged and rethrown, so false is
        /// never returned.
        /// </summary>
        public bool GravarOuAtualizarTelefone()
        {
            bool salva = false;
            try
            {
                string pObjetoLog = "";
                if (this.View.Telefone != null && this.View.Telefone.Codigo > 0)
                {
                    PRT_TelefonesDTO telefoneLog = new PRT_TelefonesDAO().RetornarPorCodigo(this.View.Telefone.Codigo);
                    if (telefoneLog != null && telefoneLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(telefoneLog);
                }
                ((IDominioDataAccess<PRT_TelefonesDTO>)new PRT_TelefonesDAO()).GravarOuAtualizar(this.View.Telefone, this.UsuarioConectado.NomeUsuario, true, "CADASTRO TELEFONE", pObjetoLog);
                // Cleared only after the save succeeds.
                this.View.Telefone = null;
                salva = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarOuAtualizarTelefone");
                throw ex;
            }
            return salva;
        }

        /// <summary>
        /// Deletes the given phone and then clears View.Telefone, whichever phone the view held.
        /// </summary>
        public bool ExcluirTelefone(PRT_TelefonesDTO pTelefone)
        {
            bool excluiu = false;
            try
            {                
                // Reading CodigoCliente first means a null argument throws before Excluir runs,
                // and that error is logged and rethrown.
                int pCodigoCliente = pTelefone.CodigoCliente;
                ((IDominioDataAccess<PRT_TelefonesDTO>)new PRT_TelefonesDAO()).Excluir(pTelefone, this.UsuarioConectado.NomeUsuario, true, "CADASTRO TELEFONE");
                this.View.Telefone = null;
                excluiu = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirTelefone");
                throw ex;
            }
            return excluiu;
        }

        /// <summary>
        /// Lists a client's employees by passing an empty apartment number to the same query that
        /// RetornaListaFuncionarios calls with the view's apartment number.
        /// </summary>
        public List<PRT_FuncionarioDTO> RetornaListaFuncionariosCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_FuncionarioDAO().RetornaListaPorClienteApartamento(pCodigoCliente, "");
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaFuncionariosCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Lists the client information records for a client code.
        /// </summary>
        public List<PRT_InformacaoClienteDTO> RetornaListaInformacoes(int pCodigoCliente)
        {
            try
            {
                return new PRT_InformacaoClienteDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaInformacoes");
                throw ex;
            }
        }

        /// <summary>
        /// Saves View.Informacoes with the usual prior-state lookup under CADASTRO INFO. CLIENTE.
        /// Unlike most of the view-based saves, it leaves the property set afterwards.
        /// </summary>
        public void SalvarInformacao()
        {
            try
            {
                string pObjetoLog = "";
                if (this.View.Informacoes != null && this.View.Informacoes.Codigo > 0)
                {
                    PRT_InformacaoClienteDTO informacaoLog = new PRT_InformacaoClienteDAO().RetornarPorCodigo(this.View.Informacoes.Codigo);
                    if (informacaoLog != null && informacaoLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(informacaoLog);
                }
                ((IDominioDataAccess<PRT_InformacaoClienteDTO>)new PRT_InformacaoClienteDAO()).GravarOuAtualizar(this.View.Informacoes, this.UsuarioConectado.NomeUsuario, true, "CADASTRO INFO. CLIENTE", pObjetoLog);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarInformacao");
                throw ex;
            }
        }

        /// <summary>
        /// Deletes one client information record under the same label the save uses.
        /// </summary>
        public void ExcluirInformacao(PRT_InformacaoClienteDTO pInformacao)
        {
            try
            {
                ((IDominioDataAccess<PRT_InformacaoClienteDTO>)new PRT_InformacaoClienteDAO()).Excluir(pInformacao, this.UsuarioConectado.NomeUsuario, true, "CADASTRO INFO. CLIENTE");
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirInformacao");
                throw ex;
            }
        }

        /// <summary>
        /// Saves a PRT_AcionadorDTO passed as an argument instead of one read from the view. A
        /// positive Codigo triggers the prior-state lookup; a null argument skips the lookup and
        /// goes to GravarOuAtualizar as it is.
        /// </summary>
        public void SalvarAtualizarAcionador(PRT_AcionadorDTO pAcionadorDTO)
        {
            try
            {
                string pObjetoLog = "";
                if (pAcionadorDTO != null && pAcionadorDTO.Codigo > 0)
                {
                    PRT_AcionadorDTO acionadorLog = new PRT_AcionadorDAO().RetornarPorCodigo(pAcionadorDTO.Codigo);
                    if (acionadorLog != null && acionadorLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(acionadorLog);
                }
                ((IDominioDataAccess<PRT_AcionadorDTO>)new PRT_AcionadorDAO()).GravarOuAtualizar(pAcionadorDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO ACIONAR", pObjetoLog);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAtualizarAcionador");
                throw ex;
            }
        }

        /// <summary>
        /// Lists the PRT_AcionadorDTO records of a client.
        /// </summary>
        public List<PRT_AcionadorDTO> RetornaListaAcionadoresPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_AcionadorDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaAcionadoresPorCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Lists the PRO_PlacaDTO records the DAO returns for a client.
        /// </summary>
        public List<PRO_PlacaDTO> RetornaListaPlacasLinearPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRO_PlacaDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaPlacasLinearPorCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Fetches one PRO_PlacaDTO by its code through IDominioDataAccess.
        /// </summary>
        public PRO_PlacaDTO RetornaPlacaPorCodigo(int pCodigo)
        {
            try
            {
                return ((IDominioDataAccess<PRO_PlacaDTO>)new PRO_PlacaDAO()).RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaPlacaPorCodigo");
                throw ex;
            }
        }

        /// <summary>
        /// Fetches all terminals of the client, then keeps those whose Modelo contains "CONTROL".
        /// String.Contains is ordinal and case-sensitive, so "CONTROL X" is kept and "Control X" is
        /// dropped. A terminal with a null Modelo makes the filter throw, and that error is logged
        /// and rethrown.
        /// </summary>
        public List<PRO_TerminalBiometricoDTO> RetornaListaTermBiometricosControlIDPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRO_TerminalBiometricoDAO().RetornaListaPorCliente(pCodigoCliente).Where(w => w.Modelo.Contains("CONTROL")).ToList();
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaTermBiometricosControlIDPorCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Lists the PRO_ModuloGuaritaDTO records of a client.
        /// </summary>
        public List<PRO_ModuloGuaritaDTO> RetornaListaModuloGuaritaPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRO_ModuloGuaritaDAO().RetornaListaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaModuloGuaritaPorCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same in-memory filter as the previous terminal list, but with the other model
        /// literal. Each call queries the DAO again, so a terminal whose Modelo contains both
        /// literals appears in both lists.
        /// </summary>
        public List<PRO_TerminalBiometricoDTO> RetornaListaTermBiometricosVirdiPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRO_TerminalBiometricoDAO().RetornaListaPorCliente(pCodigoCliente).Where(w => w.Modelo.Contains("VIRDI")).ToList();
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaTermBiometricosVirdiPorCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Looks up a single terminal through the generic by-code method, forwarding the int
        /// argument unchanged as the code.
        /// </summary>
        public PRO_TerminalBiometricoDTO RetornaTerminalBiometrico(int pCodigoCliente)
        {
            try
            {
                return ((IDominioDataAccess<PRO_TerminalBiometricoDTO>)new PRO_TerminalBiometricoDAO()).RetornarPorCodigo(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaTerminalBiometrico");
                throw ex;
            }
        }

        /// <summary>
        /// Looks up a single PRO_ModuloGuaritaDTO, forwarding the argument as the code in the same
        /// way.
        /// </summary>
        public PRO_ModuloGuaritaDTO RetornaModuloGuarita(int pCodigoCliente)
        {
            try
            {
                return ((IDominioDataAccess<PRO_ModuloGuaritaDTO>)new PRO_ModuloGuaritaDAO()).RetornarPorCodigo(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaModuloGuarita");
                throw ex;
            }
        }

        /// <summary>
        /// This list method and the three after it each forward the client code to their own DAO
        /// and return its result untouched.
        /// </summary>
        public List<PRO_Int_PorteiroDTO> RetornaListaPorteiroIntelbrasPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRO_Int_PorteiroDAO().RetornaListaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaPorteiroIntelbrasPorCliente");
                throw ex;
            }
        }

        public List<PRO_PorteiroUTechDTO> RetornaListaPorteiroUtechPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRO_PorteiroUTechDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaPorteiroUtechPorCliente");
                throw ex;
            }
        }

        public List<PRO_Int_Remote_MipDTO> RetornaListaRemoteMipIntelbrasPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRO_Int_Remote_MipDAO().RetornaListaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaRemoteMipIntelbrasPorCliente");
                throw ex;
            }
        }

        public List<PRO_Hikvision_FacialDTO> RetornaListaHikFacialPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRO_Hikvision_FacialDAO().RetornaListaHikvisionPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaHikFacialPorCliente");
                throw ex;
            }
        }

        /// <summary>
        /// This method and the three after it fetch one record by code through IDominioDataAccess,
        /// pairing with the list methods above. Each returns whatever the DAO gives for that code.
        /// </summary>
        public PRO_Hikvision_FacialDTO RetornaHikFacialPorCodigo(int pCodigo)
        {
            try
            {
                return ((IDominioDataAccess<PRO_Hikvision_FacialDTO>)new PRO_Hikvision_FacialDAO()).RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaHikFacialPorCodigo");
                throw ex;
            }
        }

        public PRO_Int_PorteiroDTO RetornaPorteiroIntelbrasPorCodigo(int pCodigo)
        {
            try
            {
                return ((IDominioDataAccess<PRO_Int_PorteiroDTO>)new PRO_Int_PorteiroDAO()).RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaPorteiroIntelbrasPorCodigo");
                throw ex;
            }
        }

        public PRO_PorteiroUTechDTO RetornaPorteiroUtechPorCodigo(int pCodigo)
        {
            try
            {
                return ((IDominioDataAccess<PRO_PorteiroUTechDTO>)new PRO_PorteiroUTechDAO()).RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaPorteiroUtechPorCodigo");
                throw ex;
            }
        }

        public PRO_Int_Remote_MipDTO RetornaRemoteMipIntelbrasPorCodigo(int pCodigo)
        {
            try
            {
                return ((IDominioDataAccess<PRO_Int_Remote_MipDTO>)new PRO_Int_Remote_MipDAO()).RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaRemoteMipIntelbrasPorCodigo");
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the given PRT_AcionadorDTO under CADASTRO ACIONADOR.
        /// </summary>
        public void ExcluirAcionador(PRT_AcionadorDTO pAcionadorDTO)
        {
            try
            {
                ((IDominioDataAccess<PRT_AcionadorDTO>)new PRT_AcionadorDAO()).Excluir(pAcionadorDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO ACIONADOR");
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirAcionador");
                throw ex;
            }
        }

        /// <summary>
        /// Saves a universal route passed as an argument, with the prior-state lookup for a
        /// positive code. Like the other bool saves, it either returns true or throws.
        /// </summary>
        public bool GravarRotaUniversal(PRT_RotaUniversalDTO pRotaUniversalDTO)
        {
            bool salva = false;
            try
            {
                string pObjetoLog = "";
                if (pRotaUniversalDTO != null && pRotaUniversalDTO.Codigo > 0)
                {
                    PRT_RotaUniversalDTO rotaLog = new PRT_RotaUniversalDAO().RetornarPorCodigo(pRotaUniversalDTO.Codigo);
                    if (rotaLog != null && rotaLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(rotaLog);
                }
                ((IDominioDataAccess<PRT_RotaUniversalDTO>)new PRT_RotaUniversalDAO()).GravarOuAtualizar(pRotaUniversalDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO ROTA UNIVERSAL", pObjetoLog);
                salva = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarRotaUniversal");
                throw ex;
            }
            return salva;
        }

        /// <summary>
        /// Fetches one route by client code and route number rather than by its own Codigo.
        /// </summary>
        public PRT_RotaUniversalDTO RetornarRotaUniversalClienteNumero(int pCodigoCliente, int pNumeroRota)
        {
            try
            {
                return new PRT_RotaUniversalDAO().RetornarPorClienteNumeroRota(pCodigoCliente, pNumeroRota);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornarRotaUniversalClienteNumero");
                throw ex;
            }
        }

        /// <summary>
        /// Lists the routes of a client.
        /// </summary>
        public List<PRT_RotaUniversalDTO> RetornarRotaUniversalCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_RotaUniversalDAO().RetornarListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornarRotaUniversalCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Lists the boards that the DAO's enabled-board query returns for a client.
        /// </summary>
        public List<PRO_PlacaDTO> RetonarPlacaHabilitadaPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRO_PlacaDAO().RetornaListaPlacaHabilitadaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetonarPlacaHabilitadaPorCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Fetches one shift by client code and shift number.
        /// </summary>
        public PRT_TurnoUniversalDTO RetornarTurnoUniversalClienteNumero(int pCodigoCliente, int pNumeroTurno)
        {
            try
            {
                return new PRT_TurnoUniversalDAO().RetornarPorClienteNumeroTurno(pCodigoCliente, pNumeroTurno);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornarTurnoUniversalClienteNumero");
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same save pattern as GravarRotaUniversal, under CADASTRO TURNO: it returns true
        /// or throws.
        /// </summary>
        public bool GravarTurnoUniversal(PRT_TurnoUniversalDTO pTurnoUniversalDTO)
        {
            bool salva = false;
            try
            {
                string pObjetoLog = "";
                if (pTurnoUniversalDTO != null && pTurnoUniversalDTO.Codigo > 0)
                {
                    PRT_TurnoUniversalDTO turnoLog = new PRT_TurnoUniversalDAO().RetornarPorCodigo(pTurnoUniversalDTO.Codigo);
                    if (turnoLog != null && turnoLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(turnoLog);
                }
                ((IDominioDataAccess<PRT_TurnoUniversalDTO>)new PRT_TurnoUniversalDAO()).GravarOuAtualizar(pTurnoUniversalDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO TURNO", pObjetoLog);
                salva = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarTurnoUniversal");
                throw ex;
            }
            return salva;
        }

        /// <summary>
        /// Returns a single holiday record for the client, not a list.
        /// </summary>
        public PRT_FeriadosUniversalDTO RetornarFeriadoUniversalCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_FeriadosUniversalDAO().RetornarPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornarFeriadoUniversalCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same audited save pattern, under CADASTRO FERIADOS.
        /// </summary>
        public bool GravarFeriadoUniversal(PRT_FeriadosUniversalDTO pFeriadoUniversalDTO)
        {
            bool salva = false;
            try
            {
                string pObjetoLog = "";
                if (pFeriadoUniversalDTO != null && pFeriadoUniversalDTO.Codigo > 0)
                {
                    PRT_FeriadosUniversalDTO feriadoLog = new PRT_FeriadosUniversalDAO().RetornarPorCodigo(pFeriadoUniversalDTO.Codigo);
                    if (feriadoLog != null && feriadoLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(feriadoLog);
                }
                ((IDominioDataAccess<PRT_FeriadosUniversalDTO>)new PRT_FeriadosUniversalDAO()).GravarOuAtualizar(pFeriadoUniversalDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO FERIADOS", pObjetoLog);
                salva = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarFeriadoUniversal");
                throw ex;
            }
            return salva;
        }

        /// <summary>
        /// Fetches one journey record by client code and journey number.
        /// </summary>
        public PRT_JornadaUniversalDTO RetornarJornadaUniversalClienteNumero(int pCodigoCliente, int pNumeroJornada)
        {
            try
            {
                return new PRT_JornadaUniversalDAO().RetornarPorClienteNumeroJornada(pCodigoCliente, pNumeroJornada);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornarJornadaUniversalClienteNumero");
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same audited save pattern, under CADASTRO JORNADA.
        /// </summary>
        public bool GravarJornadaUniversal(PRT_JornadaUniversalDTO pJornadaUniversalDTO)
        {
            bool salva = false;
            try
            {
                string pObjetoLog = "";
                if (pJornadaUniversalDTO != null && pJornadaUniversalDTO.Codigo > 0)
                {
                    PRT_JornadaUniversalDTO jornadaLog = new PRT_JornadaUniversalDAO().RetornarPorCodigo(pJornadaUniversalDTO.Codigo);
                    if (jornadaLog != null && jornadaLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(jornadaLog);
                }
                ((IDominioDataAccess<PRT_JornadaUniversalDTO>)new PRT_JornadaUniversalDAO()).GravarOuAtualizar(pJornadaUniversalDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO JORNADA", pObjetoLog);
                salva = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarJornadaUniversal");
                throw ex;
            }
            return salva;
        }

        /// <summary>
        /// The second argument is forwarded as the number to the DAO's RetornarPorClienteNumeroRota
        /// for reader groups.
        /// </summary>
        public PRT_GrupoLeitorasUniversalDTO RetornarGrupoLeitoraUniversalClienteNumero(int pCodigoCliente, int pNumeroRota)
        {
            try
            {
                return new PRT_GrupoLeitorasUniversalDAO().RetornarPorClienteNumeroRota(pCodigoCliente, pNumeroRota);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornarGrupoLeitoraUniversalClienteNumero");
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same audited save pattern, under CADASTRO GRUPO LEITORAS.
        /// </summary>
        public bool GravarGrupoLeitoraUniversal(PRT_GrupoLeitorasUniversalDTO pGrupoLeitoraUniversalDTO)
        {
            bool salva = false;
            try
            {
                string pObjetoLog = "";
                if (pGrupoLeitoraUniversalDTO != null && pGrupoLeitoraUniversalDTO.Codigo > 0)
                {
                    PRT_GrupoLeitorasUniversalDTO grupoLeitoraLog = new PRT_GrupoLeitorasUniversalDAO().RetornarPorCodigo(pGrupoLeitoraUniversalDTO.Codigo);
                    if (grupoLeitoraLog != null && grupoLeitoraLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(grupoLeitoraLog);
                }
                ((IDominioDataAccess<PRT_GrupoLeitorasUniversalDTO>)new PRT_GrupoLeitorasUniversalDAO()).GravarOuAtualizar(pGrupoLeitoraUniversalDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO GRUPO LEITORAS", pObjetoLog);
                salva = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarGrupoLeitoraUniversal");
                throw ex;
            }
            return salva;
        }

        /// <summary>
        /// Saves a common area passed as an argument, with the prior-state lookup for a positive
        /// code, under CADASTRO AREA COMUM APP.
        /// </summary>
        public bool SalvarAreaComum(APT_AreaComumDTO pAreaComumDTO)
        {
            bool salva = false;
            try
            {
                string pObjetoLog = "";
                if (pAreaComumDTO != null && pAreaComumDTO.Codigo > 0)
                {
                    APT_AreaComumDTO grupoLeitoraLog = new APT_AreaComumDAO().RetornarPorCodigo(pAreaComumDTO.Codigo);
                    if (grupoLeitoraLog != null && grupoLeitoraLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(grupoLeitoraLog);
                }
                ((IDominioDataAccess<APT_AreaComumDTO>)new APT_AreaComumDAO()).GravarOuAtualizar(pAreaComumDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO AREA COMUM APP", pObjetoLog);
                salva = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAreaComum");
                throw ex;
            }
            return salva;
        }

        /// <summary>
        /// Deletes the given common area and returns true, or logs and rethrows on failure.
        /// </summary>
        public bool ExcluirAreaComum(APT_AreaComumDTO pAreaComumDTO)
        {
            bool excluiu = false;
            try
            {
                ((IDominioDataAccess<APT_AreaComumDTO>)new APT_AreaComumDAO()).Excluir(pAreaComumDTO, this.UsuarioConectado.NomeUsuario, true, "CADASTRO AREA COMUM APP");
                excluiu = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirAreaComum");
                throw ex;
            }
            return excluiu;
        }

        /// <summary>
        /// Lists the common areas of a client.
        /// </summary>
        public List<APT_AreaComumDTO> RetornaListaAreaComumPorCliente(int pCodigoCliente)
        {
            try
            {
                return new APT_AreaComumDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaAreaComumPorCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Returns nothing: the full monitoring group list from RetornarTodos is written to
        /// View.ListaGrupoMonitoramento.
        /// </summary>
        public void RetornaTodosGrupoMonitoramento()
        {
            try
            {
                this.View.ListaGrupoMonitoramento = ((IDominioDataAccess<ADM_GrupoMonitoramentoDTO>)new ADM_GrupoMonitoramentoDAO()).RetornarTodos();
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaTodosGrupoMonitoramento");
                throw ex;
            }
        }

        /// <summary>
        /// There is no try/catch here, so a DAO failure reaches the caller without being logged.
        /// </summary>
        public List<PRT_Int_UsuarioDTO> RetornaListaUsuariosIntelbras(int pCodigoCliente, string pNumeroAparamento)
        {
            return new PRT_Int_UsuarioDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroAparamento);
        }

        /// <summary>
        /// Saves the view's PRT_Int_UsuarioDTO, numbering a new user first, then clears the
        /// property and returns true. Failures are logged and rethrown.
        /// </summary>
        public bool SalvarOuAtualizarUsuarioIntelbras()
        {
            bool salva = false;
            try
            {
                // A user with Codigo 0 or less gets Numero set to the client's current user count
                // plus one, so with 3 users stored the new one gets 4. The property is read before
                // any null test, so a null user throws here.
                if (this.View.UsuarioIntelbras.Codigo <= 0)
                    this.View.UsuarioIntelbras.Numero = new PRT_Int_UsuarioDAO().QuantidadePorCliente(this.View.UsuarioIntelbras.CodigoCliente) + 1;
                string pObjetoLog = "";
                if (this.View.UsuarioIntelbras != null && this.View.UsuarioIntelbras.Codigo > 0)
                {
                    PRT_Int_UsuarioDTO usuarioLog = new PRT_Int_UsuarioDAO().RetornarPorCodigo(this.View.UsuarioIntelbras.Codigo);
                    if (usuarioLog != null && usuarioLog.Codigo > 0)
                        pObjetoLog = RetornaLogObjeto(usuarioLog);
                }
                // The saved result is written back to the view, and the next line clears it, so
                // the caller gets only the bool.
                this.View.UsuarioIntelbras = ((IDominioDataAccess<PRT_Int_UsuarioDTO>)new PRT_Int_UsuarioDAO()).GravarOuAtualizar(this.View.UsuarioIntelbras, this.UsuarioConectado.NomeUsuario, true, "CADASTRO USUARIO INTELBRAS", pObjetoLog);
                this.View.UsuarioIntelbras = null;

                salva = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarOuAtualizarUsuarioIntelbras");
                throw ex;
            }
            return salva;
        }

        /// <summary>
        /// Lists the device users of a client and an apartment number that the caller passes in.
        /// </summary>
        public List<PRT_UTechUserDTO> RetornaListaUsuarioUtech(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                return new PRT_UTechUserDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaUsuarioUtech");
                throw ex;
            }
        }

        /// <summary>
        /// Saves the view's device user with the audit flag and label but always with empty
        /// prior-state text, since the stored copy is never looked up. The property is cleared only
        /// after a successful save.
        /// </summary>
        public bool SalvarOuAtualizarUsuarioUTech()
        {
            bool salva = false;
            try
            {
                var usuario = ((IDominioDataAccess<PRT_UTechUserDTO>)new PRT_UTechUserDAO()).GravarOuAtualizar(this.View.UsuarioUTECH, this.UsuarioConectado.NomeUsuario, true, "CADASTRO USUARIO UTECH", "");
                this.View.UsuarioUTECH = null;
                salva = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarOuAtualizarUsuarioUTech");
                throw ex;
            }
            return salva;
        }

        /// <summary>
        /// Deletes the device user that the view currently holds, which the caller must set, and
        /// then clears it.
        /// </summary>
        public bool ExcluirUsuarioUTech()
        {
            bool exclui = false;
            try
            {
                ((IDominioDataAccess<PRT_UTechUserDTO>)new PRT_UTechUserDAO()).Excluir(this.View.UsuarioUTECH, this.UsuarioConectado.NomeUsuario, true, "CADASTRO USUARIO UTECH");

                this.View.UsuarioUTECH = null;
                exclui = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirUsuarioUTech");
                throw ex;
            }
            return exclui;
        }

        /// <summary>
        /// Loads every access question into View.Perguntas through the shared DAO. Failures are
        /// only printed with Debug.Print, not logged or rethrown, so after an error View.Perguntas
        /// keeps its previous value and the caller is not told.
        /// </summary>
        public void RetornaListaPerguntas()
        {
            try
            {
                this.View.Perguntas = ((IDominioDataAccess<ADM_PerguntasAcessoDTO>)this.perguntasDAO).RetornarTodos();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }
    }
}
