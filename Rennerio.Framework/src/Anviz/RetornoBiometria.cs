/*
 * Carries one user record from a terminal as a numeric ID plus text fields, and LinhaCadastro
 * renders the record as a single labelled line. The constructor starts ID at 0 and every text
 * field at an empty string.
 */
namespace Rennerio.Framework.Anviz
{
    public class RetornoBiometria
    {
        public RetornoBiometria()
        {
            this.ID = 0;
            this.Nome = "";
            this.Senha = "";
            this.HexaCartao = "";
            this.Departamento = "";
            this.Grupo = "";
            this.Outros = "";
            this.QuantidadeBiometrias = "";
            this.TipoValidacao = "";
        }

        /// <summary>
        /// Builds the line from the public properties, so a derived class that overrides one of
        /// them changes the output. Values are inserted unchanged: ID 7 and Nome "X" with every
        /// other field empty give "ID: 7 NOME: X SENHA:  HEXA CARTÃO: ...", with two spaces around
        /// each empty value.
        /// </summary>
        public string LinhaCadastro()
        {
            string stringARetornar;

            stringARetornar = "ID: " + this.ID.ToString() +
                        " NOME: " + this.Nome +
                        " SENHA: " + this.Senha +
                        " HEXA CARTÃO: " + this.HexaCartao +
                        " DEPARTAMENTO: " + this.Departamento +
                        " GRUPO: " + this.Grupo +
                        " OUTROS: " + this.Outros +
                        " QUANTIDADE DE BIOMETRIAS: " + this.QuantidadeBiometrias +
                        " TIPO DE VALIDAÇÃO: " + this.TipoValidacao;

            return stringARetornar;
        }


        /// <summary>
        /// These private auto-properties are the storage. The public virtual properties below only
        /// forward to them, which lets a subclass override each one.
        /// </summary>
        private int _id { get; set; }
        private string _nome { get; set; }
        private string _senha { get; set; }
        private string _hexCartao { get; set; }
        private string _departamento { get; set; }
        private string _grupo { get; set; }
        private string _outros { get; set; }
        private string _quantidadeBiometrias { get; set; }
        private string _tipoValidacao { get; set; }

        public virtual int ID { get { return _id; } set { _id = value; } }
        public virtual string Nome { get { return _nome; } set { _nome = value; } }
        public virtual string Senha { get { return _senha; } set { _senha = value; } }
        public virtual string HexaCartao { get { return _hexCartao; } set { _hexCartao = value; } }
        public virtual string Departamento { get { return _departamento; } set { _departamento = value; } }
        public virtual string Grupo { get { return _grupo; } set { _grupo = value; } }
        public virtual string Outros { get { return _outros; } set { _outros = value; } }
        public virtual string QuantidadeBiometrias { get { return _quantidadeBiometrias; } set { _quantidadeBiometrias = value; } }
        public virtual string TipoValidacao { get { return _tipoValidacao; } set { _tipoValidacao = value; } }
    }
}
