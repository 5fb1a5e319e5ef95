/*
 * A plain data class whose public get/set properties hold one record and carry no logic, so any
 * rule on the values lies with the code that fills or reads them.
 */
namespace Rennerio.Web.API.Controllers
{
    public class pessoa
    {
        // Propriedades
        public int id { get; set; }
        public bool ativa { get; set; }
        public string nome { get; set; }
        public string cpf { get; set; }
        public string documento { get; set; }
        public string data_nascimento { get; set; }
        public string email { get; set; }
        public string telefone { get; set; }
        public string telefone2 { get; set; }
        public int tipo_pessoa { get; set; }
        public bool responsavel { get; set; }
        public bool possui_foto { get; set; }
        /// <summary>
        /// Starts as null, because no initializer creates the list.
        /// </summary>
        public System.Collections.Generic.List<PessoaUnidade> pessoa_unidade { get; set; }
    }
}
