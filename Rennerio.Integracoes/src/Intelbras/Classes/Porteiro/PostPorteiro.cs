/*
 * Request envelope that pairs a target and an action with a Data payload.
 */
namespace Rennerio.Integracoes.Intelbras.Classes.Porteiro
{
    public class PostPorteiro
    {
        public string target { get; set; }
        public string action { get; set; }
        public Data data { get; set; }
    }


}
