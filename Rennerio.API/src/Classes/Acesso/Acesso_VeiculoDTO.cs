using Rennerio.Classes;

namespace Rennerio.API.Classes.Acesso
{
    /// <summary>
    /// A vehicle as the access system sends it: its own code (kept as CodigoIntegracao) and the code
    /// of its unit there (the unit's CodigoIntegracao).
    /// </summary>
    public class Acesso_VeiculoDTO
    {
        public int CodigoVeiculo { get; set; }
        public int IDScondUnidade { get; set; }
        public string Placa { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string Cor { get; set; }

        public PRT_VeiculoDTO Convert(PRT_VeiculoDTO veiculoDTO)
        {
            veiculoDTO.CodigoIntegracao = CodigoVeiculo;
            veiculoDTO.Placa = Placa;
            veiculoDTO.Marca = Marca;
            veiculoDTO.Modelo = Modelo;
            veiculoDTO.Cor = Cor;
            return veiculoDTO;
        }

        public PRT_VeiculoDTO New()
        {
            return Convert(new PRT_VeiculoDTO());
        }
    }
}
