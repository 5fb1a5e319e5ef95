/*
 * Two data holders made only of string properties, with no behavior, so any validation or default
 * values are applied wherever instances are filled in.
 */
namespace Rennerio.Web.API.Controllers
{
    public class PutQuavovio
    {
        public string pNomeAtendido { get; set; }
        public string pLocalAtendimento { get; set; }
        public string pObjetivo { get; set; }

    }
    public class BancoDeDados
    {
        public string Host { get; set; }
        public string Porta { get; set; }
        public string CatologoInicial { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
    }

}
