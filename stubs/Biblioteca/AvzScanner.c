/* Plain stand-in for the Anviz USB fingerprint scanner's native library (AvzScanner.dll), which no registry
 * serves; 002's Rennerio.Framework.Anviz.ScannerBiometrico calls it. It reaches no scanner: the search finds
 * none, opening fails (non-zero) and setting the sensitivity does nothing. The image read (AvzGetImage) is not
 * given: the capture waits for a finger with no end, so with no scanner the read fails (EntryPointNotFoundException,
 * caught by the form) instead of holding the screen. */

int AvzFindDevice(unsigned char *pNomesDispositivos)
{
    return 0;
}

int AvzOpenDevice(int pDispositivo, int pTipo)
{
    return -1;
}

void AvzSetSensitivity(int pDispositivo, int pSensibilidade)
{
}
