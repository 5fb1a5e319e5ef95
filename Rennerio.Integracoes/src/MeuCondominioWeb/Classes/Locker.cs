namespace Rennerio.Integracoes.MeuCondominioWeb.Classes
{
    public class Locker
    {
        private int codigo;
        private string descricao;
        private int quantidadePortas;
        private string qrToken;

        public Locker() {
            descricao = string.Empty;
            quantidadePortas = 4;
        }

        ///
        /// Descrição do Locker. (Ex: "LOCKER 01 - ENTRADA PRINCIPAL", "Locker 02 Salão de festas")    
        ///
        public virtual string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }

        ///
        /// Quantidade de portas no locker do tipo P. (Tipo: <b>Small</b>, Dimensões: <b>40x41x22cm</b>).
        /// 
        /// Consulte a tabela de volumes em <a style="background-color:#009dff" href="/orientacoes"><span style="color: #ffffff" >Orientações.</span></a>
        ///
        public virtual int QuantidadePortas
        {
            get { return quantidadePortas; }
            set { quantidadePortas = value; }
        }

        ///
        /// Token criptográfico que servira como token para a Integração do CondiLocker. (<b>Ex: XXXXXXX-00000000000XXXXXXX</b>).
        ///         

        public virtual string QRToken
        {
            get { return qrToken; }
            set { qrToken = value; }
        }

        public int Codigo{
            get { return codigo; }
            set { codigo = value; }
        }

        public override bool Equals(object obj)
        {
            Locker array = obj as Locker;

            if (array is null)
                return false;

            return this.Codigo == array.Codigo;
        }

        public override int GetHashCode()
        {
            return 1745598366 + Codigo.GetHashCode();
        }
    }
}
