/*
 * Builds an enrollment request for one user, and both constructors set panic_finger 0, save true
 * and an empty message. The person constructor lets the caller choose type and sync and uses
 * CodigoPessoa and Unidade as user_id and registration.
 */
using System;
using Rennerio.Classes;
namespace Rennerio.Integracoes.ControlID.Classes
{
    public class RemoteEnrollRequest
    {

        public RemoteEnrollRequest(string pType, bool psync,PRT_PessoaDTO pessoa)
        {
            type = pType;
            sync = psync;
            panic_finger = 0;
            user_id = pessoa.CodigoPessoa;
            save = true;
            registration = pessoa.Unidade;
            message = "";
        }

        /// <summary>
        /// Fixes type to "biometry" and sync to false, and takes user_id from IDUser and
        /// registration from NumeroApartamento.
        /// </summary>
        public RemoteEnrollRequest(PRT_BiometriaControlIDDTO biometria)
        {
            type = "biometry";
            sync = false;
            panic_finger = 0;
            user_id = biometria.IDUser;
            save = true;
            registration = biometria.NumeroApartamento;
            message = "";
        }

        public String type { get; set; }
        public Boolean sync { get; set; }
        public int panic_finger { get; set; }
        public long user_id { get; set; }
        public Boolean save { get; set; }
        public String registration { get; set; }
        public String message { get; set; }
    }
}
