/*
 * Totem panel for a visitor that republishes the base panel's release and observation choices as
 * public properties.
 */
namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros.TipoAtendimento
{
    /// <summary>Atendimento pelo totem de um visitante.</summary>
    public class TotenVisitante : TotenAtendimento
    {
        public string luVLiberadoPor { get { return LiberadoPor; } }

        public string luVObservacoes { get { return Observacao; } }
    }
}
