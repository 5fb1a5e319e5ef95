/*
 * Pairs a client's checklist question with its answer, keeping both the numeric codes and the
 * texts.
 */
namespace Rennerio.API.Classes.Auxiliares.Dashboard
{
    public class CheckList_PerguntasERespostas
    {
        public int CodigoCliente { get; set; }
        public int CodigoPergunta { get; set; }
        public int CodigoResposta { get; set; }
        public string Pergunta { get; set; }
        public string Resposta { get; set; }
    }

}
