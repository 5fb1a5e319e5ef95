namespace Rennerio.Framework.Virdi
{
    /// <summary>
    /// A fingerprint capture on a Virdi terminal, followed by its session key. Retorno holds the
    /// progress text while the capture runs, then the RetornoColetaBiometria with both reads; the
    /// server sends the session as JSON to the screen that polls it.
    /// </summary>
    public class SessaoColeta
    {
        public string Session { get; set; }
        public object Retorno { get; set; }
    }
}
