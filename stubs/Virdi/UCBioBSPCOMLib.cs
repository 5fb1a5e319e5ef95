// Stand-in for the Virdi UCBioBSP COM library (fingerprint data and matching), which no registry serves. Only the
// interfaces and members the project calls; the project never creates these COM objects itself, so nothing is
// matched through this stand-in.
namespace UCBioBSPCOMLib
{
    public interface UCBioBSP
    {
        void SetSkinResource(string pArquivo);
    }

    public interface IFPData
    {
        string TextFIR { get; }
        void Import(int pPurpose, int pFingerID, int pSampleNumber, int pTemplateType, int pTemplateType2, object pDados1, object pDados2);
    }

    public interface IMatching
    {
        int MatchingResult { get; }
        void VerifyMatch(object pFIR1, object pFIR2);
    }

    public interface ITemplateInfo { }

    public interface IDevice { }

    public interface IExtraction { }

    public interface IFastSearch { }
}
