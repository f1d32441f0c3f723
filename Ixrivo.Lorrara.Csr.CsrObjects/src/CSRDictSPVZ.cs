/*
 * Dictionary of RecordSPVZ records whose key lookup is customised to pick the row with the
 * requested Kod and a KodSV of "000".
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSPVZ : CSRDictBase<RecordSPVZ>
    {
        public CSRDictSPVZ()
            : base(DescDictSPVZ.Description)
        { }

        public override RecordSPVZ GetNewRec()
        {
            return new RecordSPVZ();
        }

        /// <summary>
        /// When a Loader is set and IsLoadedAll is anything but true, this loads all rows first,
        /// even for a null key. It then returns the first row matching both codes, or null.
        /// </summary>
        public override CSRDictRecordSpr GetRecordByKey(object key)
        {
            if (Loader != null && IsLoadedAll != true)
            {
                Loader.LoadAll(false);
            }

            if (key == null)
            {
                return null;
            }

            return this.FirstOrDefault(r => r.Kod.Value == key.ToString() && r.KodSV.Value == "000");
        }
    }
}
