/*
 * Plain holder for database connection settings: host, port, initial catalog, user and password,
 * all kept as strings.
 */
namespace Rennerio.API.DataAccess
{
    public class BancoDeDados
    {
        public string Host { get; set; }
        public string Porta { get; set; }
        public string CatologoInicial { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
    }
}
