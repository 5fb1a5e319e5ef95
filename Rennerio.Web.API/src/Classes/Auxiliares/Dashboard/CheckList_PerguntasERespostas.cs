/*
 * A flat row that links a client code to one checklist question and its answer, each given by code
 * and by text.
 */
using System;

namespace Rennerio.Web.API.Classes.Auxiliares.Dashboard
{
    public class CheckList_PerguntasERespostas
    {
        public int CodigoCliente { get; set; }
        public int CodigoPergunta { get; set; }
        public int CodigoResposta { get; set; }
        public String Pergunta { get; set; }
        public String Resposta { get; set; }
    }
}
