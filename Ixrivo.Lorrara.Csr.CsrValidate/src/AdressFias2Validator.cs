/*
 * Picks the address record once GVxod is set, from the direct record's type or from a RecordAdr
 * child keyed "Adr", and sets ShowSounAdr alongside it. ShowSounAdr can be true only for
 * RecordULAdr and RecordIPAdr direct records, when GVxod is null or its PrzPPDGR is false. Every
 * other source sets it false. With no address found, the call sets an error listing the accepted
 * types and returns false.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
    public class AdressFias2Validator : RecordValidator
    {
        private RecordAdr _adrrec;
        private RecordULAdr _adrULrec;
        private RecordIPAdr _adrIPrec;

        private bool ShowSounAdr;

        public AdressFias2Validator(IValidator control, Validator parent)
            : base(control, parent)
        {
        }

        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod()) return false;
            // Only the address is reset here; ShowSounAdr, _adrULrec and _adrIPrec keep earlier
            // values unless a branch below assigns them.
            _adrrec = null;

            if (Record.GetDirectRecord() is RecordULAdr)
            {
                _adrULrec = (Record.GetDirectRecord() as RecordULAdr);
                _adrrec = _adrULrec.Adr;
                ShowSounAdr = (GVxod == null || !GVxod.PrzPPDGR);
            }
            else if (Record.GetDirectRecord() is RecordIPAdr)
            {
                _adrIPrec = (Record.GetDirectRecord() as RecordIPAdr);
                _adrrec = _adrIPrec.Adr;
                ShowSounAdr = (GVxod == null || !GVxod.PrzPPDGR);
            }
            else if (Record.GetDirectRecord() is RecordAdrObj)
            {
                var tmp = Record.GetDirectRecord() as RecordAdrObj;
                _adrrec = tmp.Adr;
                ShowSounAdr = false;
            }

            else if (Record.GetDirectRecord() is RecordAdr)
            {
                // A plain RecordAdr direct record is itself the address.
                _adrrec = (Record.GetDirectRecord() as RecordAdr);
                ShowSounAdr = false;
            }
            // Checked apart from the chain above, so a RecordAdrMining direct record overrides the
            // earlier choice and clears ShowSounAdr.
            if (Record.GetDirectRecord() is RecordAdrMining)
            {
                _adrrec = ((RecordAdrMining) Record.GetDirectRecord()).Adr;
                ShowSounAdr = false;
            }    
            // A child keyed "Adr" of type RecordAdr, when present, takes the address and sets
            // ShowSounAdr to false; the call fails only when no address was found at all.
            if (Record.Records.Any(r=>r.Key=="Adr") && Record.Records["Adr"] is RecordAdr)
            {
                _adrrec = (RecordAdr)Record.Records["Adr"];
                ShowSounAdr = false;
            }
            else if (_adrrec == null)
            {
                Error = "Элемент может принимать только запись типа RecordAdr/RecorAdrObj/RecordAdrIP/RecorAdrUL/RecordAdrMining";
                return false;
            }
           
            return true;
        }
    }


}
