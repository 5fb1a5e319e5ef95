/*
 * Response shapes holding a sucesso flag and an array of notifications, each with codigo, mensagem
 * and detalhes strings.
 */
using Rennerio.Classes;
using System.Text.Json.Serialization;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public class RetornoConectCar
    {
        public bool sucesso { get; set; }
        public Notificaco[] notificacoes { get; set; }
    }
    public class Notificaco
    {
        public string codigo { get; set; }
        public string mensagem { get; set; }
        public string detalhes { get; set; }
    }
}
