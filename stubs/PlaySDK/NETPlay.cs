// Stand-in for the Intelbras/Dahua PlaySDK wrapper (namespace PlaySDK), the decoder that renders a
// DVR's stream. A renderer is not rebuilt here: no stream arrives (the NetSDK stand-in reaches no
// device), and data handed to it is refused.
using System;

namespace PlaySDK
{
    public enum PLAY_COMMAND { PLAY_INPUTDATA }

    public static class NETPlay
    {
        /// <summary>No decoder stands behind the port: the command is refused.</summary>
        public static bool NETPlayControl(PLAY_COMMAND cmd, int nPort, IntPtr pBuf, uint nSize) => false;
    }
}
