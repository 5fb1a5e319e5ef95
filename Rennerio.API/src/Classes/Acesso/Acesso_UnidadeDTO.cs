using Rennerio.Classes;

namespace Rennerio.API.Classes.Acesso
{
    /// <summary>
    /// A unit as the access system sends it: its own code (kept as CodigoIntegracao), number and block.
    /// </summary>
    public class Acesso_UnidadeDTO
    {
        public int IDScondUnidade { get; set; }
        public string NumeroApartamento { get; set; }
        public string Bloco { get; set; }
        public string NomeResponsavel { get; set; }

        public PRT_ApartamentoDTO Convert(PRT_ApartamentoDTO apartamentoDTO)
        {
            apartamentoDTO.CodigoIntegracao = IDScondUnidade;
            apartamentoDTO.NumeroApartamento = NumeroApartamento;
            apartamentoDTO.Bloco = Bloco;
            apartamentoDTO.NomeResponsavel = NomeResponsavel;
            return apartamentoDTO;
        }

        public PRT_ApartamentoDTO New()
        {
            return Convert(new PRT_ApartamentoDTO());
        }
    }
}
