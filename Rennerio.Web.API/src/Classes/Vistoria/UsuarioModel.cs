/*
 * User record keyed by codUsuario that holds a name, an email, a whats contact and an uncapped
 * foto string. The constructor sets the key to zero and every string to empty text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Web.API.Classes.Vistoria
{
    public class UsuarioModel
    {
        public UsuarioModel()
        {
            codUsuario = 0;
            nome = "";
            email = "";
            whats = "";
            foto = "";
        }

        [Key]
        public int codUsuario { get; set; }

        public string nome { get; set; }

        public string email { get; set; }

        public string whats { get; set; }

        [MaxLength(Int32.MaxValue)]
        public string foto { get; set; }
    }
}
