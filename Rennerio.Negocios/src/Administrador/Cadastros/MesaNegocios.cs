/*
 * Drives the Mesa registration screen. It loads the list into the view as soon as it is built,
 * saves or updates the view's current Mesa, deletes it, and loads monitoring groups into the view.
 * When a licence is configured, saving first enforces a limit on the number of records; a refusal
 * is reported through View.Mensagem and returns false without touching the data. Save and delete
 * record an audit entry, clear the view's Mesa and reload the list, and failures are logged and
 * rethrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Framework.Util;
using Rennerio.Negocios.Base;
using Rennerio.View.Administrador.Cadastros;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Rennerio.Negocios.Administrador.Cadastros
{
    public class MesaNegocios : DominioNegocios<IMesaView>
    {
        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so it is ready
        /// when the constructor loads the list.
        /// </summary>
        ADM_MesaDAO mesaDAO = new ADM_MesaDAO();

        public MesaNegocios(IMesaView view) : base(view)
        {
            CarregaListaMesas();
        }

        public void CarregaListaMesas()
        {
            View.ListaMesas = mesaDAO.RetornarTodos();
        }

        public bool SalvarOuAtualizarMesa()
        {
            bool retorno = false;
            try
            {
                // Clears any message from an earlier attempt, so a refusal below is the only text
                // the view shows.
                View.Mensagem = "";

                if (Parametro.Licensa != null)
                {
                    string licensaDesencriptada1 = Parametro.Licensa;
                    // Text that already contains the field name nomeEmpresa is treated as readable
                    // JSON; anything else is first passed through DecodificarLicensa.
                    if (!licensaDesencriptada1.Contains("nomeEmpresa"))
                    {
                        licensaDesencriptada1 = DecodificarLicensa(licensaDesencriptada1);
                    }

                    Licensa _licenca = JsonConvert.DeserializeObject<Licensa>(licensaDesencriptada1);

                    // Only licence types "1" and "3" carry a record limit, and other types skip
                    // the check. The count is the stored total plus one: with 10 stored Mesas and
                    // qtdPAs 10, count is 11 and the save is refused. The check runs the same way
                    // when an existing Mesa is updated.
                    if (_licenca.tipoLicensa.Equals("1") || _licenca.tipoLicensa.Equals("3"))
                    {
                        var count = mesaDAO.RetornarCount() + 1;
                        if (count > _licenca.qtdPAs)
                        {
                            View.Mensagem = "Numero maximo de P.A's atingido, adiquira uma nova licensa!";
                            return false;
                        }
                    }
                }

                string logObjeto = "";

                if (View.Mesa != null && View.Mesa.Codigo > 0)
                {
                    var objeto = mesaDAO.RetornarPorCodigo(this.View.Mesa.Codigo);
                    if (objeto != null && objeto.Codigo > 0)
                        logObjeto = RetornaLogObjeto(objeto);
                }

                mesaDAO.GravarOuAtualizar(this.View.Mesa,
                                          UsuarioConectado.NomeUsuario,
                                                 true,
                                                 $"CADASTRAR - MESA",
                                                 logObjeto);
                this.View.Mesa = null;

                CarregaListaMesas();

                retorno = true;
            }
            catch (System.Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", e, "SalvarOuAtualizarMesa");
                throw e;
            }
            return retorno;
        }

        public bool ExcluirMesa()
        {
            bool retorno = false;
            try
            {

                mesaDAO.Excluir(this.View.Mesa,
                                             UsuarioConectado.NomeUsuario,
                                                    true,
                                                    $"CADASTRAR - MESA");
                this.View.Mesa = null;

                CarregaListaMesas();
                retorno = true;
            }
            catch (System.Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", e, "ExcluirMesa");
                throw e;
            }
            return retorno;
        }

        public void RetornaTodosGrupoMonitoramento()
        {
            try
            {
                View.ListaGrupoMonitoramento = new ADM_GrupoMonitoramentoDAO().RetornarTodos();
            }
            catch (System.Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", e, "RetornaTodosGrupoMonitoramento");
                throw e;
            }
        }
    }
}
