using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech: System.Windows.Forms.Form, Rennerio.View.Processador.Movimentacoes.IConfigUTechView
    {
        private void InitializeComponentPart100()
        {


            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tlpCamposInterface.Size = new System.Drawing.Size(825, 396);
            this.tlpCamposInterface.TabIndex = 4;
            // 
            // gpcInterface2
            // 
            this.tlpCamposInterface.SetColumnSpan(this.gpcInterface2, 6);
            this.gpcInterface2.Controls.Add(this.lblInterface2Botoeira);
            this.gpcInterface2.Controls.Add(this.cbxInterface2Botoeira);
            this.gpcInterface2.Controls.Add(this.ckInterface2AcionamentoBotoeira);
            this.gpcInterface2.Controls.Add(this.ckInterface2PanicoBotoeira);
            this.gpcInterface2.Controls.Add(this.ckInterface2Botoeira);
            this.gpcInterface2.Controls.Add(this.ckInterface2SensorArrobamento);
            this.gpcInterface2.Controls.Add(this.ckInterface2SensorPortaAberta);
            this.gpcInterface2.Controls.Add(this.ckInterface2SensorPanico);
            this.gpcInterface2.Controls.Add(this.ckInterface2Sensor);
            this.gpcInterface2.Controls.Add(this.ckInterface2Interlocking);
            this.gpcInterface2.Controls.Add(this.lblInterface2TempoAcionamentoPCD);
            this.gpcInterface2.Controls.Add(this.txtInterface2TempoAcionamentoPCD);
            this.gpcInterface2.Controls.Add(this.lblInterface2TempoAcionamento);
            this.gpcInterface2.Controls.Add(this.txtInterface2TempoAcionamento);
            this.gpcInterface2.Controls.Add(this.lblInterface2TipoDeControle);
            this.gpcInterface2.Controls.Add(this.cbxInterface2TipoControle);
            this.gpcInterface2.Controls.Add(this.ckInterface2AcionaRele);
            this.gpcInterface2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcInterface2.Location = new System.Drawing.Point(3, 198);
            this.gpcInterface2.Name = "gpcInterface2";
            this.tlpCamposInterface.SetRowSpan(this.gpcInterface2, 5);
            this.gpcInterface2.Size = new System.Drawing.Size(819, 195);
            this.gpcInterface2.TabIndex = 1;
            this.gpcInterface2.Text = "Interface 2";
            // 
            // lblInterface2Botoeira
            // 
            this.lblInterface2Botoeira.Location = new System.Drawing.Point(435, 116);
            this.lblInterface2Botoeira.Name = "lblInterface2Botoeira";
            this.lblInterface2Botoeira.Size = new System.Drawing.Size(86, 13);
            this.lblInterface2Botoeira.TabIndex = 18;
            this.lblInterface2Botoeira.Text = "Botoeira interface";
            // 
            // cbxInterface2Botoeira
            // 
            this.cbxInterface2Botoeira.EditValue = "Ambas";
            this.cbxInterface2Botoeira.Location = new System.Drawing.Point(435, 135);
            this.cbxInterface2Botoeira.Name = "cbxInterface2Botoeira";
            this.cbxInterface2Botoeira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxInterface2Botoeira.Properties.Items.AddRange(new object[] {
            "Ambas",
            "Interface 1",
            "Interface 2"});
            this.cbxInterface2Botoeira.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxInterface2Botoeira.Size = new System.Drawing.Size(117, 20);
            this.cbxInterface2Botoeira.TabIndex = 17;
            // 
            // ckInterface2AcionamentoBotoeira
            // 
            this.ckInterface2AcionamentoBotoeira.Location = new System.Drawing.Point(293, 110);
            this.ckInterface2AcionamentoBotoeira.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface2AcionamentoBotoeira.Name = "ckInterface2AcionamentoBotoeira";
            this.ckInterface2AcionamentoBotoeira.Properties.Caption = "Acionamento botoeira";
            this.ckInterface2AcionamentoBotoeira.Size = new System.Drawing.Size(162, 19);
            this.ckInterface2AcionamentoBotoeira.TabIndex = 14;
            // 
            // ckInterface2PanicoBotoeira
            // 
            this.ckInterface2PanicoBotoeira.Location = new System.Drawing.Point(165, 111);
            this.ckInterface2PanicoBotoeira.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface2PanicoBotoeira.Name = "ckInterface2PanicoBotoeira";
            this.ckInterface2PanicoBotoeira.Properties.Caption = "Panico botoeira";
            this.ckInterface2PanicoBotoeira.Size = new System.Drawing.Size(93, 19);
            this.ckInterface2PanicoBotoeira.TabIndex = 13;
            // 
            // ckInterface2Botoeira
            // 
            this.ckInterface2Botoeira.Location = new System.Drawing.Point(40, 111);
            this.ckInterface2Botoeira.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface2Botoeira.Name = "ckInterface2Botoeira";
            this.ckInterface2Botoeira.Properties.Caption = "Botoeira";
            this.ckInterface2Botoeira.Size = new System.Drawing.Size(93, 19);
            this.ckInterface2Botoeira.TabIndex = 12;
            // 
            // ckInterface2SensorArrobamento
            // 
            this.ckInterface2SensorArrobamento.Location = new System.Drawing.Point(505, 76);
            this.ckInterface2SensorArrobamento.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface2SensorArrobamento.Name = "ckInterface2SensorArrobamento";
            this.ckInterface2SensorArrobamento.Properties.Caption = "Sensor Alarme arrombamento";
            this.ckInterface2SensorArrobamento.Size = new System.Drawing.Size(172, 19);
            this.ckInterface2SensorArrobamento.TabIndex = 11;
            // 
            // ckInterface2SensorPortaAberta
            // 
            this.ckInterface2SensorPortaAberta.Location = new System.Drawing.Point(318, 76);
            this.ckInterface2SensorPortaAberta.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface2SensorPortaAberta.Name = "ckInterface2SensorPortaAberta";
            this.ckInterface2SensorPortaAberta.Properties.Caption = "Sensor Alarme porta aberta";
            this.ckInterface2SensorPortaAberta.Size = new System.Drawing.Size(163, 19);
            this.ckInterface2SensorPortaAberta.TabIndex = 10;
            // 
            // ckInterface2SensorPanico
            // 
            this.ckInterface2SensorPanico.Location = new System.Drawing.Point(683, 76);
            this.ckInterface2SensorPanico.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface2SensorPanico.Name = "ckInterface2SensorPanico";
            this.ckInterface2SensorPanico.Properties.Caption = "Sensor Pânico";
            this.ckInterface2SensorPanico.Size = new System.Drawing.Size(100, 19);
            this.ckInterface2SensorPanico.TabIndex = 9;
            // 
            // ckInterface2Sensor
            // 
            this.ckInterface2Sensor.Location = new System.Drawing.Point(198, 77);
            this.ckInterface2Sensor.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface2Sensor.Name = "ckInterface2Sensor";
            this.ckInterface2Sensor.Properties.Caption = "Sensor";
            this.ckInterface2Sensor.Size = new System.Drawing.Size(84, 19);
            this.ckInterface2Sensor.TabIndex = 8;
            // 
            // ckInterface2Interlocking
            // 
            this.ckInterface2Interlocking.Location = new System.Drawing.Point(29, 77);
            this.ckInterface2Interlocking.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface2Interlocking.Name = "ckInterface2Interlocking";
            this.ckInterface2Interlocking.Properties.Caption = "Interlocking";
            this.ckInterface2Interlocking.Size = new System.Drawing.Size(117, 19);
            this.ckInterface2Interlocking.TabIndex = 7;
            // 
            // lblInterface2TempoAcionamentoPCD
            // 
            this.lblInterface2TempoAcionamentoPCD.Location = new System.Drawing.Point(408, 23);
            this.lblInterface2TempoAcionamentoPCD.Name = "lblInterface2TempoAcionamentoPCD";
            this.lblInterface2TempoAcionamentoPCD.Size = new System.Drawing.Size(191, 13);
            this.lblInterface2TempoAcionamentoPCD.TabIndex = 6;
            this.lblInterface2TempoAcionamentoPCD.Text = "Tempo de acionamento PCD (segundos)";
            // 
            // txtInterface2TempoAcionamentoPCD
            // 
            this.txtInterface2TempoAcionamentoPCD.Location = new System.Drawing.Point(435, 41);
            this.txtInterface2TempoAcionamentoPCD.Name = "txtInterface2TempoAcionamentoPCD";
            this.txtInterface2TempoAcionamentoPCD.Size = new System.Drawing.Size(100, 20);
            this.txtInterface2TempoAcionamentoPCD.TabIndex = 5;
            // 
            // lblInterface2TempoAcionamento
            // 
            this.lblInterface2TempoAcionamento.Location = new System.Drawing.Point(218, 23);
            this.lblInterface2TempoAcionamento.Name = "lblInterface2TempoAcionamento";
            this.lblInterface2TempoAcionamento.Size = new System.Drawing.Size(168, 13);
            this.lblInterface2TempoAcionamento.TabIndex = 4;
            this.lblInterface2TempoAcionamento.Text = "Tempo de acionamento (segundos)";
            // 
            // txtInterface2TempoAcionamento
            // 
            this.txtInterface2TempoAcionamento.Location = new System.Drawing.Point(245, 41);
            this.txtInterface2TempoAcionamento.Name = "txtInterface2TempoAcionamento";
            this.txtInterface2TempoAcionamento.Size = new System.Drawing.Size(100, 20);
            this.txtInterface2TempoAcionamento.TabIndex = 3;
            // 
            // lblInterface2TipoDeControle
            // 
            this.lblInterface2TipoDeControle.Location = new System.Drawing.Point(95, 23);
            this.lblInterface2TipoDeControle.Name = "lblInterface2TipoDeControle";
            this.lblInterface2TipoDeControle.Size = new System.Drawing.Size(77, 13);
            this.lblInterface2TipoDeControle.TabIndex = 2;
            this.lblInterface2TipoDeControle.Text = "Tipo de controle";
            // 
            // cbxInterface2TipoControle
            // 
            this.cbxInterface2TipoControle.EditValue = "Contínuo";
            this.cbxInterface2TipoControle.Location = new System.Drawing.Point(95, 42);
            this.cbxInterface2TipoControle.Name = "cbxInterface2TipoControle";
            this.cbxInterface2TipoControle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxInterface2TipoControle.Properties.Items.AddRange(new object[] {
            "Contínuo",
            "Pulsado",
            "Manual"});
            this.cbxInterface2TipoControle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxInterface2TipoControle.Size = new System.Drawing.Size(117, 20);
            this.cbxInterface2TipoControle.TabIndex = 1;
            // 
            // ckInterface2AcionaRele
            // 
            this.ckInterface2AcionaRele.Location = new System.Drawing.Point(5, 42);
            this.ckInterface2AcionaRele.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface2AcionaRele.Name = "ckInterface2AcionaRele";
            this.ckInterface2AcionaRele.Properties.Caption = "Aciona relê";
            this.ckInterface2AcionaRele.Size = new System.Drawing.Size(84, 19);
            this.ckInterface2AcionaRele.TabIndex = 0;
            // 
            // gcpInterface1
            // 
            this.tlpCamposInterface.SetColumnSpan(this.gcpInterface1, 6);
            this.gcpInterface1.Controls.Add(this.lblInterface1Botoeira);
            this.gcpInterface1.Controls.Add(this.cbxInterface1Botoeira);
            this.gcpInterface1.Controls.Add(this.ckInterface1AcionamentoBotoeira);
            this.gcpInterface1.Controls.Add(this.ckInterface1PanicoBotoeira);
            this.gcpInterface1.Controls.Add(this.ckInterface1Botoeira);
            this.gcpInterface1.Controls.Add(this.ckInterface1SensorArrobamento);
            this.gcpInterface1.Controls.Add(this.ckInterface1SensorPortaAberta);
            this.gcpInterface1.Controls.Add(this.ckInterface1SensorPanico);
            this.gcpInterface1.Controls.Add(this.ckInterface1Sensor);
            this.gcpInterface1.Controls.Add(this.ckInterface1Interlocking);
            this.gcpInterface1.Controls.Add(this.lblInterface1TempoAcionamentoPCD);
            this.gcpInterface1.Controls.Add(this.txtInterface1TempoAcionamentoPCD);
            this.gcpInterface1.Controls.Add(this.lblInterface1TempoAcionamento);
            this.gcpInterface1.Controls.Add(this.txtInterface1TempoAcionamento);
            this.gcpInterface1.Controls.Add(this.lblInterface1TipoDeControle);
            this.gcpInterface1.Controls.Add(this.cbxInterface1TipoControle);
            this.gcpInterface1.Controls.Add(this.ckInterface1AcionaRele);
            this.gcpInterface1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcpInterface1.Location = new System.Drawing.Point(3, 3);
            this.gcpInterface1.Name = "gcpInterface1";
            this.tlpCamposInterface.SetRowSpan(this.gcpInterface1, 5);
            this.gcpInterface1.Size = new System.Drawing.Size(819, 189);
            this.gcpInterface1.TabIndex = 0;
            this.gcpInterface1.Text = "Interface 1";
            // 
            // lblInterface1Botoeira
            // 
            this.lblInterface1Botoeira.Location = new System.Drawing.Point(666, 126);
            this.lblInterface1Botoeira.Name = "lblInterface1Botoeira";
            this.lblInterface1Botoeira.Size = new System.Drawing.Size(86, 13);
            this.lblInterface1Botoeira.TabIndex = 16;
            this.lblInterface1Botoeira.Text = "Botoeira interface";
            // 
            // cbxInterface1Botoeira
            // 
            this.cbxInterface1Botoeira.EditValue = "Ambas";
            this.cbxInterface1Botoeira.Location = new System.Drawing.Point(666, 145);
            this.cbxInterface1Botoeira.Name = "cbxInterface1Botoeira";
            this.cbxInterface1Botoeira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxInterface1Botoeira.Properties.Items.AddRange(new object[] {
            "Ambas",
            "Interface 1",
            "Interface 2"});
            this.cbxInterface1Botoeira.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxInterface1Botoeira.Size = new System.Drawing.Size(117, 20);
            this.cbxInterface1Botoeira.TabIndex = 15;
            // 
            // ckInterface1AcionamentoBotoeira
            // 
            this.ckInterface1AcionamentoBotoeira.Location = new System.Drawing.Point(498, 145);
            this.ckInterface1AcionamentoBotoeira.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface1AcionamentoBotoeira.Name = "ckInterface1AcionamentoBotoeira";
            this.ckInterface1AcionamentoBotoeira.Properties.Caption = "Acionamento botoeira";
            this.ckInterface1AcionamentoBotoeira.Size = new System.Drawing.Size(162, 19);
            this.ckInterface1AcionamentoBotoeira.TabIndex = 14;
            // 
            // ckInterface1PanicoBotoeira
            // 
            this.ckInterface1PanicoBotoeira.Location = new System.Drawing.Point(318, 145);
            this.ckInterface1PanicoBotoeira.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface1PanicoBotoeira.Name = "ckInterface1PanicoBotoeira";
            this.ckInterface1PanicoBotoeira.Properties.Caption = "Panico botoeira";
            this.ckInterface1PanicoBotoeira.Size = new System.Drawing.Size(93, 19);
            this.ckInterface1PanicoBotoeira.TabIndex = 13;
            // 
            // ckInterface1Botoeira
            // 
            this.ckInterface1Botoeira.Location = new System.Drawing.Point(174, 145);
            this.ckInterface1Botoeira.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface1Botoeira.Name = "ckInterface1Botoeira";
            this.ckInterface1Botoeira.Properties.Caption = "Botoeira";
            this.ckInterface1Botoeira.Size = new System.Drawing.Size(93, 19);
            this.ckInterface1Botoeira.TabIndex = 12;
            // 
            // ckInterface1SensorArrobamento
            // 
            this.ckInterface1SensorArrobamento.Location = new System.Drawing.Point(611, 91);
        }
    }
}
