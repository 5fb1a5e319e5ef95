/*
 * Manages partitions and their zones for the customer selected in the view. The partition and its
 * zone list are loaded by View.CodigoCliente and a partition number. Zones and partitions are
 * saved with an audit text taken from the stored record before the change, and zones can be
 * deleted. View.Particao must already be loaded before a zone is saved or deleted, because the
 * list refresh reads its Numero. Load and save errors are logged and rethrown, while a failed
 * delete returns false.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class ZonaNegocios : DominioNegocios<IZonaView>
    {
        PRT_ZonaDAO zonaDAO = new PRT_ZonaDAO();

        PRT_ParticaoDAO particaoDAO = new PRT_ParticaoDAO();

        public ZonaNegocios(IZonaView view) : base(view) { }

        public void RetornaParticaoPorClienteNumero(int pNumeroParticao)
        {
            try
            {
                // View.Particao and View.ListaZona are both filled from the same customer code and
                // number. The save and delete methods rely on this pairing when they refresh the
                // list.
                View.Particao = this.particaoDAO.RetornaParticaoPorClienteNumero(View.CodigoCliente, pNumeroParticao);
                View.ListaZona = this.zonaDAO.RetornaZonasPorClienteParticao(View.CodigoCliente, pNumeroParticao);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Particao", ex, "RetornaParticaoPorClienteNumero");
                throw;
            }
        }

        public bool SalvarOuAtualizarZona()
        {
            try
            {
                string logTexto = "";
                // Only an existing zone (Codigo > 0) is read back from storage, so logTexto
                // records its state before the change. A new zone keeps an empty logTexto.
                if (View.Zona != null && View.Zona.Codigo > 0)
                {
                    PRT_ZonaDTO zonaConsulta = zonaDAO.RetornarPorCodigo(View.Zona.Codigo);
                    if (zonaConsulta != null && zonaConsulta.Codigo > 0)
                        logTexto = RetornaLogObjeto(zonaConsulta);
                }

                this.zonaDAO.GravarOuAtualizar(View.Zona, UsuarioConectado.NomeUsuario, true, "CADASTRAR - ZONAS", logTexto);
                // The edited zone is cleared, and the list is reloaded from storage for the
                // current partition's number.
                View.Zona = null;
                View.ListaZona = this.zonaDAO.RetornaZonasPorClienteParticao(View.CodigoCliente, View.Particao.Numero);
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarZona");
                throw;
            }
        }

        public bool SalvarOuAtualizarParticao()
        {
            try
            {
                string logTexto = "";
                if (View.Particao != null && View.Particao.Codigo > 0)
                {
                    var particaoConsulta = particaoDAO.RetornarPorCodigo(View.Particao.Codigo);
                    if (particaoConsulta != null && particaoConsulta.Codigo > 0)
                        logTexto = RetornaLogObjeto(particaoConsulta);
                }

                // Unlike a zone save, this does not reload the view after saving.
                this.particaoDAO.GravarOuAtualizar(View.Particao, UsuarioConectado.NomeUsuario, true, "CADASTRAR - ZONAS", logTexto);
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarParticao");
                throw;
            }
        }

        public bool ExcluirZona()
        {
            Boolean excluiu;
            try
            {
                // The partition and its zones are reloaded after the delete so the removed zone
                // leaves the list. If that reload throws, RetornaParticaoPorClienteNumero logs the
                // error first, so the catch below logs it a second time and returns false.
                this.zonaDAO.Excluir(View.Zona, UsuarioConectado.NomeUsuario, true, "CADASTRAR - ZONAS");
                this.RetornaParticaoPorClienteNumero(Convert.ToInt32(View.Particao.Numero));
                View.Zona = null;
                excluiu = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirZona");
                Debug.Print(ex.Message);
                excluiu = false;
            }
            return excluiu;
        }
    }
}
