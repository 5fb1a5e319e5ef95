/*
 * Process-wide static holder for the logged-in session: user, client codes, permissions, group
 * name, workstation, parameters and Contact IDs. It also holds one shared instance of each DAO
 * that DominioNegocios uses. State set through any DominioNegocios<T> instance is seen by all
 * others, and nothing here resets it.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using System.Collections.Generic;

namespace Rennerio.Negocios.Base
{
    public static class Logado
    {
        public static ADM_UsuarioDTO _usuarioConectado { get; set; }
        public static int[] _listaCodigoCliente { get; set; }
        public static List<ADM_AssociaTelaPorPerfilDTO> _listaPermissaoPorTela { get; set; }
        public static string _grupo { get; set; }
        public static ADM_MesaDTO _mesa { get; set; } //Mesa x PC
        public static ADM_ParametroDTO _parametro { get; set; }
        public static string[] _listaContactIDGrupoMonitoramento { get; set; }

        public static ADM_PerfilUsuarioDAO perfilUsuarioDAO = new ADM_PerfilUsuarioDAO();
        public static ADM_LOGDAO logDAO = new ADM_LOGDAO();
        public static ADM_ParametroDAO parametroDAO = new ADM_ParametroDAO();
        public static ADM_MesaDAO mesaDAO = new ADM_MesaDAO();
        public static ADM_AssociaClienteGrupoMonitoramentoDAO associaClienteGrupo = new ADM_AssociaClienteGrupoMonitoramentoDAO();
        public static ADM_AssociaContactIDGrupoMonitoramentoDAO associaContactIDGrupo = new ADM_AssociaContactIDGrupoMonitoramentoDAO();
        public static ADM_GrupoMonitoramentoDAO grupoMonitoramento = new ADM_GrupoMonitoramentoDAO();
        public static ADM_AssociaTelaPorPerfilDAO associaTelaPorPerfil = new ADM_AssociaTelaPorPerfilDAO();
        public static ADM_ControleUsuarioDAO controleUsuarioDAO = new ADM_ControleUsuarioDAO();
        public static ADM_LogEquipamentoDAO logEquipamentoDAO = new ADM_LogEquipamentoDAO();
    }
}
