using System.Runtime.InteropServices;

namespace Rennerio.Framework.Anviz
{
    /// <summary>
    /// Calls into the Anviz USB fingerprint scanner library (AvzScanner.dll, shipped with the
    /// scanner's driver) and holds the buffers of the capture in progress: the image, its binary
    /// form, the two features of a two-read capture and the packed template.
    /// </summary>
    public static class ScannerBiometrico
    {
        private const string Biblioteca = "AvzScanner.dll";

        public static byte[] gpImage = new byte[75776];
        public static byte[] gpBin = new byte[75776];
        public static byte[] gpFeatureA = new byte[256];
        public static byte[] gpFeatureB = new byte[256];
        public static byte[] gpFeatureBuf1 = new byte[512];
        public static byte[] gpFeatureBuf2 = new byte[512];

        [DllImport(Biblioteca)]
        public static extern int AvzFindDevice(byte[] pNomesDispositivos);

        [DllImport(Biblioteca)]
        public static extern int AvzOpenDevice(int pDispositivo, int pTipo);

        [DllImport(Biblioteca)]
        public static extern void AvzCloseDevice(int pDispositivo);

        [DllImport(Biblioteca)]
        public static extern void AvzSetSensitivity(int pDispositivo, int pSensibilidade);

        [DllImport(Biblioteca)]
        public static extern void AvzGetImage(int pDispositivo, byte[] pImagem, out ushort pDedoPresente);

        [DllImport(Biblioteca)]
        public static extern int AvzProcess(byte[] pImagem, byte[] pFeature, byte[] pBin, int pAjuste, int pFiltro, int pTipoSensor);

        [DllImport(Biblioteca)]
        public static extern ushort AvzMatch(byte[] pFeatureA, byte[] pFeatureB, int pNivel, int pRotacao);

        [DllImport(Biblioteca)]
        public static extern void AvzCloseLED(int pDispositivo);

        [DllImport(Biblioteca)]
        public static extern void AvzSaveHueBMPFile(string pArquivo, byte[] pImagem);

        [DllImport(Biblioteca)]
        public static extern ushort AvzPackFeature(byte[] pFeatureA, byte[] pFeatureB, byte[] pTemplate);

        [DllImport(Biblioteca)]
        public static extern int AvzUnpackFeature(byte[] pTemplate, byte[] pFeatureA, byte[] pFeatureB);
    }
}
