/*
 * Data holder for a biometric collection result: a session text and two byte arrays, FingerA and
 * FingerB, all null until set.
 */
using System;

namespace Rennerio.Framework.Virdi
{
    public class RetornoColetaBiometria
    {
        public RetornoColetaBiometria()
        {
        }

        public string Session { get; set; }
        public Byte[] FingerA { get; set; }
        public Byte[] FingerB { get; set; }
    }
}
