namespace Rennerio.Framework.Intelbras
{
    /* Últimos identificadores de cada recurso gravados na central MIP, lidos da resposta de sincronismo */
    public class SincronismoRemote
    {
        public int IDEventoUsuario { get; set; }
        public int IDUsuario { get; set; }
        public int IDDispositivo { get; set; }
        public int IDChaveiro { get; set; }
        public int IDControle { get; set; }
        public int IDVeiculo { get; set; }
        public int IDTemplate { get; set; }
        public int IDRelacao { get; set; }
    }
}
