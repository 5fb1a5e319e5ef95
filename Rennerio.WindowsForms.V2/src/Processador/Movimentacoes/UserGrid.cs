/*
 * Plain data holders with no behavior: UserGrid carries one user's fields, counts and the
 * Template, Card and Face objects imported from UtilControlID, and userid wraps an array of user
 * ids.
 */
using System.CodeDom;
using System.Collections.Generic;
using static Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public class UserGrid
    {
        public long ID { get; set; }

        public string registration { get; set; }
        public string Nome { get; set; }
        public string password { get; set; }
        public int begin_time { get; set; }
        public int end_time { get; set; }
        public string salt { get; set; }
        /// <summary>
        /// Templates is stored separately from TemplateOBJ, and nothing here keeps it equal to that
        /// list's count; the same holds for Cartoes and CartoesOBJ.
        /// </summary>
        public int Templates { get; set; }
        public List<Template> TemplateOBJ { get; set; }

        public int Cartoes { get; set; }
        public List<Card> CartoesOBJ { get; set; }
        public bool Bloqueado { get; set; }
        public int CodigoBiometria { get; set; }
        public int CodigoImagem { get; set; }
        public int Faces { get; set; }

        public Face FaceOBJ { get; set; }

    }
    public class userid
    {
        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        public int[] user_ids { get; set; }
    }
}
