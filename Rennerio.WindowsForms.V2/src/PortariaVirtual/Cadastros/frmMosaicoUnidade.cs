/*
 * Shows a unit's mosaic image and lets the user rebuild it. On load, if the unit has an image
 * code, the stored image is fetched through the business object and shown stretched across the
 * flow panel. The button gathers image codes from the unit's residents, employees and authorized
 * people, downloads and converts each image, and replaces the panel's contents with 150x150 tiles.
 * It then renders the panel into a bitmap and hands it to the business object to save. The
 * business object is built with this form as its view.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using System.Linq;
using System.Diagnostics;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmMosaicoUnidade : Form, IMosaicoUnidadeView
    {
        private MosaicoUnidadeNegocios _negocios;
        private PRT_ApartamentoDTO _unidade;
        public frmMosaicoUnidade(PRT_ApartamentoDTO pUnidade)
        {
            InitializeComponent();
            // The business object is created before Unidade is assigned, so it must not need the
            // unit during construction.
            _negocios = new MosaicoUnidadeNegocios(this);
            Unidade = pUnidade;
        }

        public PRT_ApartamentoDTO Unidade
        {
            get => _unidade;
            set => _unidade = value;
        }

        private void frmMosaicoUnidade_Load(object sender, EventArgs e)
        {
            // Unidade must be non-null here; a code of zero or below skips loading and leaves the
            // panel empty.
            if (Unidade.CodigoImagem > 0)
            {
                var imgMosaico = _negocios.retornaImagemPorCodigo(Unidade.CodigoImagem);

                if(imgMosaico != null)
                {
                    var imagemUnidade = UtilClasses.ConverteArrayEmImagem(imgMosaico.Imagem);
                    if (imagemUnidade != null)
                    {
                        // With the designer size of 794x399, the picture is 788x393, which leaves
                        // a 3-pixel margin on each side.
                        var picMosaico = new PictureBox()
                        {
                            Anchor = AnchorStyles.None,
                            Width = flpMosaico.Width - 6,
                            Height = flpMosaico.Height - 6,
                            SizeMode = PictureBoxSizeMode.StretchImage,
                            Name = "aptMosaico",
                            Tag = "Mosaico",
                            Image = imagemUnidade,
                        };
                        picMosaico.Refresh();
                        flpMosaico.Controls.Add(picMosaico);
                        flpMosaico.Refresh();
                    }
                }
            }
        }
        private void btnGerarMosaico_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> lstCodigoImagemMosaico = new List<int>();

                //Baixar Pessoas da Unidade para gerar o Mosaico
                var lstResidente = _negocios.retornaListaResidentePorUnidade();
                if (lstResidente != null && lstResidente.Count > 0)
                    lstCodigoImagemMosaico.AddRange(lstResidente.Where(w => w.CodigoImagem > 0).Select(s => s.CodigoImagem));

                var lstFuncionario = _negocios.retornaListaFuncionarioPorUnidade();
                if (lstFuncionario != null && lstFuncionario.Count > 0)
                    lstCodigoImagemMosaico.AddRange(lstFuncionario.Where(w => w.CodigoImagem > 0).Select(s => s.CodigoImagem));

                var lstAutorizado = _negocios.retornaListaAutorizadoPorUnidade();
                if (lstAutorizado != null && lstAutorizado.Count > 0)
                    lstCodigoImagemMosaico.AddRange(lstAutorizado.Where(w => w.CodigoImagem > 0).Select(s => s.CodigoImagem));

                //baixar imagens e carregar na lista;
                List<Image> lstImagemMosaico = new List<Image>();

                // Images that fail to download or convert are skipped, so a tile's index can
                // differ from its code's position in the list.
                foreach (int codigoImg in lstCodigoImagemMosaico)
                {
                    var imgMosaico = _negocios.retornaImagemPorCodigo(codigoImg);
                    if(imgMosaico != null)
                    {
                        Image imagem = UtilClasses.ConverteArrayEmImagem(imgMosaico.Imagem);
                        if (imagem != null)
                            lstImagemMosaico.Add(imagem);
                    }
                }

                //Criar Imagem e add dentro do flp

                var lstControlesAntigos = flpMosaico.Controls.Cast<Control>().ToList();
                // Controls are detached before they are disposed, so the panel never holds
                // disposed controls. The picture shown on load is released here as well.
                flpMosaico.Controls.Clear();
                foreach (Control ctrl in lstControlesAntigos)
                {
                    if (ctrl is PictureBox pic && pic.Image != null)
                    {
                        pic.Image.Dispose();
                        pic.Image = null;
                    }
                    ctrl.Dispose();
                }
                // The FlowLayoutPanel places tiles left to right and wraps them. AutoScroll lets
                // the user reach tiles beyond the visible area.
                for (int i = 0; i < lstImagemMosaico.Count; i++)
                {
                    var picMosaico = new PictureBox()
                    {
                        Anchor = AnchorStyles.None,
                        Height = 150,
                        Width = 150,
                        SizeMode = PictureBoxSizeMode.StretchImage,
                        Name = i.ToString(),
                        Tag = i,
                        Image = i < lstImagemMosaico.Count ? lstImagemMosaico[i] : null,
                    };
                    picMosaico.Refresh();
                    flpMosaico.Controls.Add(picMosaico);
                }

                flpMosaico.Refresh();
                // The bitmap has the panel's current size and is disposed when the block ends, so
                // SalvarOuAtualizarUnidade must be finished with it before it returns.
                using (Bitmap imgRetorno = new Bitmap(flpMosaico.Width, flpMosaico.Height))
                {
                    flpMosaico.DrawToBitmap(imgRetorno, new Rectangle(0, 0, imgRetorno.Width, imgRetorno.Height));

                    _negocios.SalvarOuAtualizarUnidade(imgRetorno);
                }
            }
            catch (Exception err)
            {
                // Errors are written to debug output and to the error log, and no message is shown
                // to the user.
                Debug.Print(err.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err, "");
            }
        }
    }
}
