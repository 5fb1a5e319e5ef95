/*
 * View contract with one write-only list of SSH command DTOs.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.SuporteTecnico.Movimentacao
{
    public interface IEnviaComandoSSH
    {
        List<ADM_ComandoSSHDTO> ListaComandos { set; }
    }
}
