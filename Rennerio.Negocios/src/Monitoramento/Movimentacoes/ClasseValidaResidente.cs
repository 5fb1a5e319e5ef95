/*
 * Holds two parts. Three plain classes describe an article record with its folder, its category
 * and a hierarchy of levels, where each level carries an id, a name and a language.
 * ValidaResidenteNegocios builds a three-question identity check for the resident set in the view
 * and writes two option texts and an answer text for each question back to the view. Questions 1
 * and 2 come from the resident's fixed phone, else the mobile, else the CPF, and question 3 comes
 * from the names in the same apartment. A failure is logged under the method name and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View.Monitoramento.Movimentacoes;

namespace Rennerio.Negocios.Monitoramento.Movimentacoes
{
    /// <summary>
    /// Property names are lower case with underscores, as they stand; Json.NET's default mapping
    /// pairs them with JSON keys of the same spelling.
    /// </summary>
    public class ClasseFreshDesk
    {
        public long id { get; set; }
        public int type { get; set; }
        public int status { get; set; }
        public long agent_id { get; set; }
        public DateTime created_at { get; set; }
        public long category_id { get; set; }
        public long folder_id { get; set; }
        public string title { get; set; }
        public DateTime updated_at { get; set; }
        public string description { get; set; }
        public string description_text { get; set; }
        public int folder_visibility { get; set; }
        public string path { get; set; }
        public DateTime modified_at { get; set; }
        public long modified_by { get; set; }
        public int language_id { get; set; }
        public string language { get; set; }
        public string category_name { get; set; }
        public string folder_name { get; set; }
        public HierarchyFreshDesk[] hierarchy { get; set; }
    }

    public class HierarchyFreshDesk
    {
        public int level { get; set; }
        public string type { get; set; }
        public DataFreshDesk data { get; set; }
    }

    public class DataFreshDesk
    {
        public long id { get; set; }
        public string name { get; set; }
        public string language { get; set; }
    }
    public class ValidaResidenteNegocios : Negocios.Base.DominioNegocios<IValidaResidenteView>
    {
        public ValidaResidenteNegocios(IValidaResidenteView view) : base(view) 
        {
            this.View = view;
        }
        /// <summary>
        /// When a branch runs, the method blocks the calling thread for about five seconds: three
        /// one-second pauses inside the branch, one after it and one in the name question. If
        /// phone, mobile and CPF are all empty, only two pauses run and questions 1 and 2 keep
        /// their previous values.
        /// </summary>
        public void RetornarPerguntas()
        {
            try
            {
                if (View.Residente.TelefoneUm != "")
                {
                    View.Pergunta1 = "OS ULTIMOS 4 DIGITOS DO SEU TELEFONE FIXO É?";
                    // Question 1 offers two random decoys and no real digits. Next(1000, 9999)
                    // yields 1000 to 9998, always four digits, and the answer text shows the whole
                    // number.
                    string opcaoUm = new Random().Next(1000, 9999).ToString("0000");
                    View.Pergunta1Opcao1 = opcaoUm.Substring(opcaoUm.Length - 4, 4);
                    // On .NET Framework a new Random() is seeded from the system tick count, so
                    // instances made in quick succession can repeat the same value; the one-second
                    // pauses keep the seeds apart.
                    Thread.Sleep(1000);
                    string opcaoDois = new Random().Next(1000, 9999).ToString("0000");
                    View.Pergunta1Opcao2 = opcaoDois.Substring(opcaoDois.Length - 4, 4);
                    View.Resposta1 = "O NUMERO CERTO É " + View.Residente.TelefoneUm;
                    Thread.Sleep(1000);

                    View.Pergunta2 = "OS ULTIMOS 4 DIGITOS DO SEU TELEFONE FIXO É?";
                    // Question 2 puts the real last four digits first and pads short numbers with
                    // zeros, e.g. "123" becomes "0123". This branch writes the padded number back
                    // into View.Residente, and the answer text shows that padded form.
                    View.Residente.TelefoneUm = View.Residente.TelefoneUm.PadLeft(4, '0');
                    View.Pergunta2Opcao1 = View.Residente.TelefoneUm.Substring(View.Residente.TelefoneUm.Length - 4, 4);
                    Thread.Sleep(1000);
                    opcaoDois = new Random().Next(1000, 9999).ToString("0000");
                    View.Pergunta2Opcao2 = opcaoDois.Substring(opcaoDois.Length - 4, 4);
                    View.Resposta2 = "O NUMERO CERTO É " + View.Residente.TelefoneUm;
                }
                else if (View.Residente.CelularUm != "")
                {
                    View.Pergunta1 = "OS ULTIMOS 4 DIGITOS DO SEU CELULAR É?";
                    string opcaoUm = new Random().Next(1000, 9999).ToString("0000");
                    View.Pergunta1Opcao1 = opcaoUm.Substring(opcaoUm.Length - 4, 4);
                    Thread.Sleep(1000);
                    string opcaoDois = new Random().Next(1000, 9999).ToString("0000");
                    View.Pergunta1Opcao2 = opcaoDois.Substring(opcaoDois.Length - 4, 4);
                    View.Resposta1 = "O NUMERO CERTO É " + View.Residente.CelularUm;
                    Thread.Sleep(1000);

                    View.Pergunta2 = "OS ULTIMOS 4 DIGITOS DO SEU CELULAR É?";
                    // Here the padded value goes to a local variable, so the resident's mobile
                    // number is left unchanged.
                    opcaoUm = View.Residente.CelularUm.PadLeft(4, '0');
                    View.Pergunta2Opcao1 = opcaoUm.Substring(opcaoUm.Length - 4, 4);
                    Thread.Sleep(1000);
                    opcaoDois = new Random().Next(1000, 9999).ToString("0000");
                    View.Pergunta2Opcao2 = opcaoDois.Substring(opcaoDois.Length - 4, 4);
                    View.Resposta2 = "O NUMERO CERTO É " + View.Residente.CelularUm;
                }
                else if (View.Residente.CPF != "")
                {
                    View.Pergunta1 = "OS ULTIMOS 2 DIGITOS DO SEU CPF É?";
                    // Next(1000, 9999) formatted with "00" still gives four digits, and only the
                    // last two are kept. Next(1, 99) gives 1 to 98, so 7 shows as "07".
                    string opcaoUm = new Random().Next(1000, 9999).ToString("00");
                    View.Pergunta1Opcao1 = opcaoUm.Substring(opcaoUm.Length - 2, 2);
                    Thread.Sleep(1000);
                    string opcaoDois = new Random().Next(1, 99).ToString("00");
                    View.Pergunta1Opcao2 = opcaoDois.Substring(opcaoDois.Length - 2, 2);
                    View.Resposta1 = "O NUMERO CERTO É " + View.Residente.CPF;
                    Thread.Sleep(1000);

                    View.Pergunta2 = "OS ULTIMOS 2 DIGITOS DO SEU CPF É?";
                    // The last two characters of the stored CPF are the real option, e.g.
                    // "12345678901" gives "01".
                    opcaoUm = View.Residente.CPF.PadLeft(2, '0');
                    View.Pergunta2Opcao1 = opcaoUm.Substring(opcaoUm.Length - 2, 2);
                    Thread.Sleep(1000);
                    opcaoDois = new Random().Next(1, 99).ToString("00");
                    View.Pergunta2Opcao2 = opcaoDois.Substring(opcaoDois.Length - 2, 2);
                    View.Resposta2 = "O NUMERO CERTO É " + View.Residente.CPF;
                }
                Thread.Sleep(1000);

                List<PRT_ResidenteDTO> lista = new PRT_ResidenteDAO().RetornaListaPorClienteApartamento(View.Residente.CodigoCliente, View.Residente.NumeroApartamento);

                // With at least two people in the apartment, the prompt is another resident's
                // first name and the caller must complete it; otherwise the resident is asked for
                // their own full name.
                if (lista.Count >= 2)
                {
                    // Names are compared exactly, so only entries with this resident's name are
                    // skipped. If every name matches, the result is null and
                    // the next line throws.
                    PRT_ResidenteDTO outroResidente = lista.Where(w => !w.Nome.Equals(View.Residente.Nome)).FirstOrDefault();
                    View.Pergunta3 = "COMPLETA O NOME PRA MIM POR FAVOR?";
                    View.Pergunta3Opcao1 = outroResidente.Nome.Split(' ').FirstOrDefault();
                    Thread.Sleep(1000);
                    View.Pergunta3Opcao2 = "";
                    View.Resposta3 = "O NOME CERTO É: " + outroResidente.Nome;
                }
                else
                {
                    View.Pergunta3 = "FALA SEU NOME COMPLETO PRA MIM POR FAVOR?";
                    View.Pergunta3Opcao1 = "";
                    Thread.Sleep(1000);
                    View.Pergunta3Opcao2 = "";
                    View.Resposta3 = "O NOME CERTO É: " + View.Residente.Nome;
                }
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornarPerguntas");
                throw ex;
            }
        }
    }
}
