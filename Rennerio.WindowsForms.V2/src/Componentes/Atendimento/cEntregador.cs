using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Rennerio.WindowsForms.V2.Componentes.Atendimento
{
    /// <summary>
    /// Painel da entrega na tela de monitoramento: lista as unidades do cliente em atendimento
    /// (BindingSourceLocal, as unidades que a tela principal carrega) para o operador escolher o
    /// destino da encomenda.
    /// </summary>
    public class cEntregador : UserControl
    {
        private readonly LookUpEdit luUnidade = new LookUpEdit();

        public cEntregador()
        {
            luUnidade.Dock = DockStyle.Top;
            luUnidade.Properties.DisplayMember = "NumeroApartamento";
            luUnidade.Properties.ValueMember = "NumeroApartamento";
            luUnidade.Properties.NullText = "SELECIONE A UNIDADE";
            Controls.Add(luUnidade);
        }

        public BindingSource BindingSourceLocal
        {
            get { return luUnidade.Properties.DataSource as BindingSource; }
            set { luUnidade.Properties.DataSource = value; }
        }
    }
}
