/* Plain stand-in for the Anviz terminal SDK's native library (Biblioteca\tc400.dll), which no registry serves;
 * 002's Rennerio.Framework.Anviz.TerminalBiometrico calls it. It reaches no terminal: the connection answers as a
 * terminal that does not answer (0, which the settings screens read as "not connected"). Only the entry points
 * called before and at the connection are given; the screens call no other while not connected. */

void CKT_Disconnect(void)
{
}

int CKT_RegisterNetWithPort(int Sno, int port, const char *Addr)
{
    return 0;
}
