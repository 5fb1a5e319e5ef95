namespace Rennerio.API.Classes.Auxiliares
{
    /// <summary>
    /// Approval of a third party's virtual-key invitation.
    /// </summary>
    public class ConviteChaveVirtual
    {
        public int CodigoTerceiro { get; set; }
        public int CodigoConvite { get; set; }
        public bool Aprovado { get; set; }
    }
}
