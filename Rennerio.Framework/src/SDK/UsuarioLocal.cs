using Morpho.MorphoAccess.Maci;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Framework.SDK
{
    /// <summary>
    /// A user of the Idemia terminal's local database as the project keeps it: id, names, the templates of each hand
    /// and free user data; converted to and from the terminal's record (the template text is the template's bytes in
    /// Base64).
    /// </summary>
    public class UsuarioLocal
    {
        public UsuarioLocal(string pId)
        {
            Id = pId;
        }

        public string Id { get; private set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public TemplateMao LeftHand { get; set; }
        public TemplateMao RightHand { get; set; }
        public Dictionary<string, string> UserData { get; set; }
        public bool DuplicateDetectionEnabled { get; set; }

        /// <summary>
        /// The hand that was captured: the left one when it holds a template, else the right one.
        /// </summary>
        public TemplateMao GetWaveHand()
        {
            if (LeftHand != null && LeftHand.Fingers.Any(f => f != null))
                return LeftHand;
            return RightHand;
        }

        public Record ToMaciRecord()
        {
            var record = new Record { Id = Id, DuplicateDetection = DuplicateDetectionEnabled };
            record.Fields[MaciConstantes.MA5G_FIRST_NAME_IDENTIFIER] = FirstName;
            record.Fields[MaciConstantes.MA5G_LAST_NAME_IDENTIFIER] = LastName;
            if (UserData != null)
                foreach (var item in UserData)
                    record.Fields[item.Key] = item.Value;

            foreach (var mao in new[] { LeftHand, RightHand })
            {
                if (mao == null) continue;
                foreach (var dedo in mao.Fingers)
                {
                    if (dedo == null || string.IsNullOrEmpty(dedo.URI)) continue;
                    record.AddBioData(new BioData(new ByteVector(Convert.FromBase64String(dedo.URI)), BioDataType.Template, dedo.Format, dedo.Identifier));
                }
            }
            return record;
        }

        public static UsuarioLocal FromMaciRecord(Record pRecord)
        {
            string valor;
            var usuario = new UsuarioLocal(pRecord.Id)
            {
                FirstName = pRecord.Fields.TryGetValue(MaciConstantes.MA5G_FIRST_NAME_IDENTIFIER, out valor) ? valor : null,
                LastName = pRecord.Fields.TryGetValue(MaciConstantes.MA5G_LAST_NAME_IDENTIFIER, out valor) ? valor : null,
                UserData = pRecord.Fields
                    .Where(f => f.Key != MaciConstantes.MA5G_FIRST_NAME_IDENTIFIER && f.Key != MaciConstantes.MA5G_LAST_NAME_IDENTIFIER)
                    .ToDictionary(f => f.Key, f => f.Value),
                DuplicateDetectionEnabled = pRecord.DuplicateDetection
            };
            usuario.LeftHand = MaoDoRegistro(pRecord, Hand.Left);
            usuario.RightHand = MaoDoRegistro(pRecord, Hand.Right);
            return usuario;
        }

        /// <summary>
        /// The templates of one hand that the record holds, in the hand's finger order; null when it holds none.
        /// </summary>
        private static TemplateMao MaoDoRegistro(Record pRecord, Hand pMao)
        {
            var dedos = pMao.GetWaveHandIdentifiers()
                .Select(id => pRecord.BioDatas.FirstOrDefault(b => b.Identifier == id && b.Data != null && b.Data.Count > 0))
                .Select(b => b == null ? null : new Template(Convert.ToBase64String(b.Data.ToArray()), b.Format, b.Identifier))
                .ToArray();
            return dedos.Any(d => d != null) ? new TemplateMao(pMao, dedos) : null;
        }
    }
}
