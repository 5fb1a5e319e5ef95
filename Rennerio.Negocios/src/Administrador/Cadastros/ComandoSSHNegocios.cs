/*
 * Manages SSH command records for its view and can also run a command on a remote host. The DAO
 * created in the constructor serves every list, lookup, save and delete. Saves and deletes refresh
 * the view's list and clear its current command. Save and delete failures are logged, printed to
 * the debug output and reported as false instead of being rethrown. EnviarComandoSSH does not
 * touch the stored records: it connects with the given credentials, runs one command and writes
 * progress to the console.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View.Administrador.Cadastros;
using Renci.SshNet;

namespace Rennerio.Negocios.Administrador.Cadastros
{
    public class ComandoSSHNegocios : Base.DominioNegocios<IComandoSSHView>
    {
        private ADM_ComandoSSHDAO comandoSSHDAO;

        public ComandoSSHNegocios(IComandoSSHView view)
            : base(view)
        {
            comandoSSHDAO = new ADM_ComandoSSHDAO();
        }

        /// <summary>
        /// Pushes the full command list into the view. It has no catch, so a data-access failure
        /// reaches the caller without being logged.
        /// </summary>
        public void RetornaListaComandoSSH()
        {
            this.View.ListaComandoSSH = comandoSSHDAO.RetornaListaComandos();
        }

        /// <summary>
        /// Returns the same list directly to the caller instead of assigning it to the view.
        /// </summary>
        public List<ADM_ComandoSSHDTO> RetornaComandosSSH()
        {
            return comandoSSHDAO.RetornaListaComandos();
        }

        public ADM_ComandoSSHDTO RetornaComandoPorCodigo(int pCodigo)
        {
            return comandoSSHDAO.RetornaComandoPorCodigo(pCodigo);
        }

        public bool SalvaOuAtualizarComando()
        {
            try
            {
                string logObjeto = "";

                // A command with Codigo 0 is treated as new and gets no previous-state snapshot
                // for the audit entry.
                if (View.ComandoSSH != null && View.ComandoSSH.Codigo > 0)
                {
                    var objeto = comandoSSHDAO.RetornarPorCodigo(this.View.ComandoSSH.Codigo);
                    if (objeto != null && objeto.Codigo > 0)
                        logObjeto = RetornaLogObjeto(objeto);
                }

                comandoSSHDAO.GravarOuAtualizar(this.View.ComandoSSH,
                                                UsuarioConectado.NomeUsuario,
                                                true,
                                                $"CADASTRAR - COMANDO SSH",
                                                logObjeto);


                // The list is reloaded before the current command is cleared. If the reload throws
                // after the save, the view keeps the command and the method returns false.
                RetornaListaComandoSSH();
                this.View.ComandoSSH = null;

                return true;

            }
            catch (System.Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "SalvaOuAtualizarComando");
                Debug.Print(ex.Message);
            }
            return false;
        }

        public bool ExcluirComandoSSH()
        {
            try
            {
                comandoSSHDAO.Excluir(this.View.ComandoSSH,
                                                UsuarioConectado.NomeUsuario,
                                                true,
                                                $"EXCLUIR - COMANDO SSH");
                RetornaListaComandoSSH();
                this.View.ComandoSSH = null;
                return true;
            }
            catch (System.Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "ExcluirComandoSSH");
                Debug.Print(ex.Message);
            }
            return false;

        }

        public bool EnviarComandoSSH(string pHost, int pPorta, string pUsuario, string pSenha, string pComando)
        {
            // The using block disposes the client on every exit, including when Connect or
            // RunCommand throws; those exceptions are not caught here and reach the caller.
            using (var client = new SshClient(pHost, pPorta, pUsuario, pSenha))
            {
                client.Connect();
                if (client.IsConnected)
                {
                    Console.WriteLine("Conexão SSH estabelecida.");

                    SshCommand sshcommand = client.RunCommand(pComando);
                    Console.WriteLine("Saída do comando: " + sshcommand.Result);

                    client.Disconnect();
                    Console.WriteLine("Conexão SSH encerrada.");
                    return true;
                }
                else
                {
                    Console.WriteLine("Não foi possível conectar ao outro computador via SSH.");
                }
            }
            // Returns false when the client reports itself disconnected after Connect.
            return false;

        }
    }
}
