/*
 * Saves and deletes the custom route schedule held in View.Horario through one DAO created in the
 * constructor, reporting success as a bool instead of throwing.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Cadastros
{
    public class RotaHorarioPersonalizadoNegocios : DominioNegocios<IRotaHorarioPersonalizadoView>
    {
        private PRO_RotaHorarioPersonalizadoDAO _dao;

        public RotaHorarioPersonalizadoNegocios(IRotaHorarioPersonalizadoView view) : base(view)
        {
            _dao = new PRO_RotaHorarioPersonalizadoDAO();
        }
        /// <summary>
        /// Salva ou alterar o horário parsonalizado. O parâmetro View.Horario deve ser passado o objeto da View para ter o DTO atualizado
        /// </summary>
        public bool SalvarOuAtualizarHorario()
        {
            try
            {
                var logNovo = "";
                // The null-conditional yields null when View.Horario is null, and null > 0 is
                // false. A missing or new schedule therefore skips the lookup and saves with an
                // empty logNovo.
                if (View.Horario?.CodigoHorario > 0)
                {
                    var registro = _dao.RetornarPorCodigo(View.Horario.CodigoHorario);
                    if (registro != null && registro.CodigoHorario > 0)
                        logNovo = RetornaLogObjeto(registro);
                }

                _dao.GravarOuAtualizar(View.Horario,
                                        UsuarioConectado.NomeUsuario,
                                        true,
                                        "CADASTRAR - HORARIO PERSONALIZADO ROTA",
                                        logNovo);
                // Unlike the delete, a save leaves View.Horario as it was, and the DAO result is
                // not stored back.
                return true;
            }
            catch (Exception ex)
            {

                // Errors are logged under a fixed operation name and reported only as false.
                GravarLogErro(Application.ProductName, GetType().Name, "Erro Cadastrar", ex, "CadastrarHorarioPersonalizadoRota");
                return false;
            }
        }
        /// <summary>
        /// Exclui o Horário personalizado. Deve ser passado o parâmetro View.Horario contendo o DTO. 
        /// </summary>
        public bool ExcluirHorario()
        {
            try
            {
                _dao.Excluir(View.Horario, UsuarioConectado.NomeUsuario, true, "CADASTRAR - HORARIO PERSONALIZADO ROTA");
                // Cleared only after a successful delete; on failure View.Horario keeps the
                // schedule.
                View.Horario = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirHorarioPersonalizadoRota");
                return false;
            }
        }
    }
}
