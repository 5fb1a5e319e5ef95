/*
 * Gathers, for one client and one person, what is needed to send a face to that client's readers:
 * the person, the person's photo and the reader lists. The private constructor loads the person
 * before the photo because RetornaFoto looks the image up by Pessoa.CodigoImagem, so a missing
 * person makes it throw there. The Hikvision list is always loaded, and pTipo adds at most one
 * more list. Each loader opens its own DataAccess and fills a public field.
 */
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Web.API.Classes.Auxiliares.EnvioFacial
{
    public class EnviarFacial
    {
        public int codPessoa;
        public int codCliente;
        public PRT_PessoaDTO Pessoa;
        public PRT_ImagemDTO ImgDTO;

        /// <summary>
        /// Reader lists filtered by codCliente. A list is empty when the client has no readers of
        /// that type, and null for any type the constructor did not load.
        /// </summary>
        public List<PRO_Hikvision_FacialDTO> HikFaciais;
        public List<PRO_ControlID_FacialDTO> ControlIDFaciais;
        public List<PRO_Intelbras_FacialDTO> IntelFacias;
        public List<PRO_Int_PorteiroDTO> IntelPortFacias;
        /// <summary>
        /// Private, so instances can only be created from inside this class.
        /// </summary>
        private EnviarFacial(string pTipo, int pCodCliente, int pCodPessoa)
        {
            codCliente = pCodCliente;
            codPessoa = pCodPessoa;
            RetornaPessoa();
            RetornaFoto();
            RetornaHikivision();
            // Type matching is exact and case-sensitive. "HIKIVISION" or any unknown value loads
            // nothing beyond the Hikvision list already read.
            switch (pTipo)
            {
                case "HIKIVISION":
                    break;
                case "CONTROLID":
                    RetornaControlID();
                    break;
                case "INTELBRAS":
                    RetornaIntelbras();
                    break;
                case "INTELBRASPORTEIRO":
                    RetornaPorteiroIntelbas();
                    break;
            }
        }

        public void RetornaHikivision()
        {
            using (DataAccess.DataAccess da = new DataAccess.DataAccess())
            {
                HikFaciais = da.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == codCliente).ToList();
             
            }
        }

        public void RetornaIntelbras()
        {
            using (DataAccess.DataAccess da = new DataAccess.DataAccess())
            {
                IntelFacias = da.PRO_Intelbras_Facial.Where(w => w.CodigoCliente == codCliente).ToList();               
            }
        }
        public void RetornaControlID()
        {
            using (DataAccess.DataAccess da = new DataAccess.DataAccess())
            {
                ControlIDFaciais = da.PRO_ControlID_Facial.Where(w => w.CodigoCliente == codCliente).ToList();               
            }

        }

        public void RetornaPorteiroIntelbas()
        {
            using (DataAccess.DataAccess da = new DataAccess.DataAccess())
            {
                IntelPortFacias = da.PRO_Int_Porteiro.Where(w => w.CodigoCliente == codCliente).ToList();              
            }
        }

        public void RetornaPessoa()
        {
            using(DataAccess.DataAccess da = new DataAccess.DataAccess())
            {
                // Null when no person has codPessoa.
                Pessoa = da.PRT_Pessoa.Where(w => w.CodigoPessoa == codPessoa).FirstOrDefault();
            }
        }
        public void RetornaFoto()
        {
            using (DataAccess.DataAccess da = new DataAccess.DataAccess())
            {
                // Null when no image row matches the code; throws if Pessoa is null.
                ImgDTO = da.PRT_Imagem.Where(w => w.Codigo == Pessoa.CodigoImagem).FirstOrDefault();
            }
        }
    }
}
