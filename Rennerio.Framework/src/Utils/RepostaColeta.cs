/*
 * Data holder for a collection reply: a status text and raw biometric bytes, both null until set.
 */
using System;

namespace Rennerio.Framework.Utils
{
    public class RepostaColeta
    {
        public string Status { get; set; }
        public Byte[] Biometria { get; set; }

        public RepostaColeta()
        {
        }
    }
}
