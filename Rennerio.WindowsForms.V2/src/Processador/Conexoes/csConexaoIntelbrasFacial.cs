/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class csConexaoIntelbrasFacial
    {
        public csConexaoIntelbrasFacial()
        {

        }
    }
}
