/*
 * Resolves, once GVxod is set, which address record the validator works on. The address held by a
 * RecordULAdrMN, RecordAdrObj or RecordAdrMining direct record is taken first. A RecordAdr child
 * keyed "Adr" replaces it when present. With neither, the call sets an error listing the accepted
 * types and fails. IsEmpty counts a missing or empty record as empty.
 */
using System.Linq;

using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
    public class AdressFias2MNValidator : RecordValidator
    {
        private RecordMN _adrrec;
        private RecordULAdrMN _adrMNrec;

        public AdressFias2MNValidator(IValidator control, Validator parent)
            : base(control, parent)
        {
        }


        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod()) return false;
            // Cleared first, so an address from an earlier call never survives when the current
            // record yields none.
            _adrrec = null;

            if (Record.GetDirectRecord() is RecordULAdrMN)
            {
                var tmp = (Record.GetDirectRecord() as RecordULAdrMN);
                _adrrec = tmp.Adr;
            }else if (Record.GetDirectRecord() is RecordAdrObj)
            {
                var tmp = (Record.GetDirectRecord() as RecordAdrObj);
                _adrrec = tmp.Adr;
            }

            // Checked on its own rather than as part of the chain above, so when it matches, its
            // address is used over one chosen earlier.
            if (Record.GetDirectRecord() is RecordAdrMining)
            {
                _adrrec = ((RecordAdrMining) Record.GetDirectRecord()).Adr;
            }
            // A child keyed "Adr" of type RecordAdr, when present, replaces the address picked
            // above; the call fails only when no address was found at all.
            if (Record.Records.Any(r => r.Key == "Adr") && Record.Records["Adr"] is RecordAdr)
            {
                _adrrec = (RecordAdr) Record.Records["Adr"];
            }
            else if (_adrrec == null)
            {
                Error = "Элемент может принимать только запись типа RecordAdr/RecorAdrObj/RecordAdrIP/RecorAdrUL/RecordAdrMining";
                return false;
            }
              
            return true;
        }

        public override bool IsEmpty()
        {
            return Record == null || Record.IsEmpty();
        }
    }
}
