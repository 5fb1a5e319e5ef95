namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros.TipoAtendimento
{
    /// <summary>Atendimento pelo totem de um prestador de serviço.</summary>
    public class TotenPrestador : TotenAtendimento
    {
        public string luPLibradoPor { get { return LiberadoPor; } }

        public string luPObservacoes { get { return Observacao; } }
    }
}
