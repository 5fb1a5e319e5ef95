/*
 * Two plain data classes each pair a person or vehicle with one equipment entry and a success
 * flag, and the vehicle one can be filled directly from an antenna object and a vehicle object.
 */
namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    public class EnvioUsuario
    {
        public int CodigoPessoa;
        public string NomePessoa;
        public string TipoEquipamento;
        public int CodigoEquipamento;
        public string DescricaoEquipamento;
        public bool Sucesso;
    }

    public class EnvioUsuarioVeiculo
    {
        public int CodigoPessoa;
        public string NomeVeiculo;
        public string TipoEquipamento;
        public int CodigoEquipamento;
        public string DescricaoEquipamento;
        public bool Sucesso;

        public EnvioUsuarioVeiculo()
        {
        }

        public EnvioUsuarioVeiculo(Rennerio.Classes.PRO_AntenaUHFDTO antena, Rennerio.Classes.PRT_VeiculoDTO veiculo)
        { 
            // The equipment type is filled from the antenna's Marca value.
            TipoEquipamento = antena.Marca;
            CodigoEquipamento = antena.Codigo;
            DescricaoEquipamento = antena.Descricao;
            // CodigoPessoa holds the vehicle's Codigo here, and NomeVeiculo holds its Placa.
            CodigoPessoa = veiculo.Codigo;
            NomeVeiculo = veiculo.Placa;
            // Built this way, Sucesso starts true, whereas the parameterless constructor leaves it
            // false.
            Sucesso = true;

        }
    }

}
