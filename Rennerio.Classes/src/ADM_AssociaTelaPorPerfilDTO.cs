/*
 * Describes the permissions a profile has on one screen: whether it may open, save and delete
 * there. The row is identified by screen name plus profile code. That pair is the composite key
 * and is also what Equals and GetHashCode use, so two instances for the same pair count as one in
 * sets and dictionaries. Each flag is stored as a one-character string and exposed as a bool.
 */
using Rennerio.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("ADM_AssociaTelaPorPerfil")]
    public class ADM_AssociaTelaPorPerfilDTO
    {
        public ADM_AssociaTelaPorPerfilDTO()
        {
            CodigoPerfil = 0;
            NomeTela = string.Empty;
            Abrir = false;
            Gravar = false;
            Excluir = false;
            DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// The single argument fills CodigoPerfil; NomeTela still starts empty and must be set
        /// before the row has a complete key.
        /// </summary>
        public ADM_AssociaTelaPorPerfilDTO(int pCodigo)
        {
            CodigoPerfil = pCodigo;
            NomeTela = string.Empty;
            Abrir = false;
            Gravar = false;
            Excluir = false;
            DataCadastro = System.DateTime.Now;
        }

        private int _codigoPerfil { get; set; }
        /// <summary>
        /// Second part of the composite key; Column Order 1 places it after NomeTela, which has
        /// Order 0.
        /// </summary>
        [Column(Order = 1), Key]
        public virtual int CodigoPerfil { get { return _codigoPerfil; } set { _codigoPerfil = value; } }

        private string _nomeTela { get; set; }
        [MaxLength(50), Key]
        [Column(Order = 0)]
        public virtual string NomeTela { get { return _nomeTela; } set { _nomeTela = value; } }

        private string _abrir { get; set; }
        /// <summary>
        /// Hidden string form of Abrir; this is what is actually mapped to the Abrir column, and it
        /// is kept out of JSON. The bool property converts through UtilClasses on every read and
        /// write, and Gravar and Excluir follow the same pattern.
        /// </summary>
        [MaxLength(1)][Column("Abrir")][JsonIgnore] private string AbrirTMP { get { return _abrir; } set { _abrir = value; } }
        public virtual bool Abrir { get { return UtilClasses.TransformaBoolean(AbrirTMP); } set { AbrirTMP = UtilClasses.TransformaBooleanString(value); } }

        private string _gravar { get; set; }
        [MaxLength(1)][Column("Gravar")][JsonIgnore] private string GravarTMP { get { return _gravar; } set { _gravar = value; } }
        public virtual bool Gravar { get { return UtilClasses.TransformaBoolean(GravarTMP); } set { GravarTMP = UtilClasses.TransformaBooleanString(value); } }

        private string _excluir { get; set; }
        [MaxLength(1)][Column("Excluir")][JsonIgnore] private string ExcluirTMP { get { return _excluir; } set { _excluir = value; } }
        public virtual bool Excluir { get { return UtilClasses.TransformaBoolean(ExcluirTMP); } set { ExcluirTMP = UtilClasses.TransformaBooleanString(value); } }

        public override int GetHashCode()
        {
            // Uses the same two members as Equals, so rows that are equal there always produce the
            // same hash.
            return NomeTela.GetHashCode() ^ CodigoPerfil.GetHashCode();
        }

        /// <summary>
        /// Two rows count as equal when their screen name and profile code both match.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Null or any other type fails the is check and returns false.
            if (obj is ADM_AssociaTelaPorPerfilDTO)
            {
                var q = obj as ADM_AssociaTelaPorPerfilDTO;
                return string.Equals(NomeTela, q.NomeTela) && CodigoPerfil == q.CodigoPerfil;
            }
            else
                return false;
        }

        private System.DateTime _dataCadastro { get; set; }
        public virtual System.DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }

    }
}
