/*
 * Totem panel for a delivery person that republishes the base panel's two operator choices as
 * public properties.
 */
namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros.TipoAtendimento
{
    /// <summary>Atendimento pelo totem de um entregador.</summary>
    public class TotenEntregador : TotenAtendimento
    {
        public string luELibradoPor { get { return LiberadoPor; } }

        public string luEObservacao { get { return Observacao; } }
    }
}
