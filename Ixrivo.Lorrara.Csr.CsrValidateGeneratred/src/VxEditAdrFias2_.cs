/*
 * Binds an address editor to a RecordAdr reached through one of several record kinds and checks
 * how complete the address is. AfterSetGVxod picks _adrrec from the bound record and sets
 * ShowSounAdr. IsEmpty, Clear and AfterValidate then read _adrrec, so binding must succeed first.
 * Validation rejects addresses below level 5 and addresses where a number and its type are not
 * filled together. It warns for levels 5 to 9.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditAdrFias2_ : VxEditRecord_
    {
        private RecordAdr _adrrec;
        private RecordULAdr _adrULrec;
        private RecordIPAdr _adrIPrec;
        /// <summary>
        /// True only for UL and IP records when GVxod is null or its PrzPPDGR flag is off; false
        /// for every other accepted record.
        /// </summary>
        private bool ShowSounAdr;

        public VxEditAdrFias2_(IValidator control, Validator parent)
            : base(control, parent)
        {
        }

        public override bool IsEmpty()
        {
            if (_adrrec == null) return true;
            return _adrrec.IdObject.IsEmpty();
        }

        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod()) return false;

            // The checks run in order and the first match wins, so a direct record type takes
            // priority over the child lookup further down.
            if (Record.GetDirectRecord() is RecordULAdr)
            {
                _adrULrec = Record.GetDirectRecord() as RecordULAdr;
                _adrrec = _adrULrec.Adr;
                ShowSounAdr = GVxod == null || !GVxod.PrzPPDGR;
            }
            else if (Record.GetDirectRecord() is RecordIPAdr)
            {
                _adrIPrec = Record.GetDirectRecord() as RecordIPAdr;
                _adrrec = _adrIPrec.Adr;
                ShowSounAdr = GVxod == null || !GVxod.PrzPPDGR;
            }
            else if (Record.GetDirectRecord() is RecordAdrObj)
            {

                RecordAdrObj adr = Record.GetDirectRecord() as RecordAdrObj;
                _adrrec = adr.Adr;
                ShowSounAdr = false;
            }
            else if (Record.GetDirectRecord() is RecordAdr)
            {

                _adrrec = Record.GetDirectRecord() as RecordAdr;
                ShowSounAdr = false;
            }
            else if (Record.GetDirectRecord() is RecordAdrMining)
            {

                _adrrec = (Record.GetDirectRecord() as RecordAdrMining).Adr;
                ShowSounAdr = false;
            }
            else if (Record.Records.Any(r => r.Key == "Adr") && Record.Records["Adr"] is RecordAdr)
            {
                _adrrec = Record.Records["Adr"] as RecordAdr;
                ShowSounAdr = false;
            }
            else
            {
                Error = "Элемент может принимать только запись типа RecordAdr/RecorAdrObj/RecordAdrIP/RecorAdrUL/RecordAdrMining";
                return false;
            }

            return true;
        }

        public override void Clear()
        {
            _adrrec.Clear();
            UpdateControl();
        }

        public override ValidateRes AfterValidate()
        {
            if (_adrrec == null)
            {
                SetValidateRes(ValidateRes.Error, "Элемент ввода адреса инициализирован некорректно");
                return ValidateRes.Error;
            }
            // Levels below 5 are an error, and no other check runs for them.
            if (_adrrec.ObjectLvl.Value < 5)
            {
                SetValidateRes(ValidateRes.Error, "Адрес заполнен не полностью");
                return ValidateRes.Error;
            }
            // Because && binds tighter than ||, each line tests one number/type pair. Every pair
            // must be either both empty or both filled, so Dom "12" with an empty DomType fails.
            if (_adrrec.Dom.IsEmpty() && !_adrrec.DomType.IsEmpty()
                || !_adrrec.Dom.IsEmpty() && _adrrec.DomType.IsEmpty()
                || _adrrec.Korp.IsEmpty() && !_adrrec.KorpType.IsEmpty()
                || !_adrrec.Korp.IsEmpty() && _adrrec.KorpType.IsEmpty()
                || _adrrec.Stroenie.IsEmpty() && !_adrrec.StroenieType.IsEmpty()
                || !_adrrec.Stroenie.IsEmpty() && _adrrec.StroenieType.IsEmpty()
                || _adrrec.Kvart.IsEmpty() && !_adrrec.KvartType.IsEmpty()
                || !_adrrec.Kvart.IsEmpty() && _adrrec.KvartType.IsEmpty()
                || _adrrec.Pom.IsEmpty() && !_adrrec.PomType.IsEmpty()
                || !_adrrec.Pom.IsEmpty() && _adrrec.PomType.IsEmpty())
            {
                SetValidateRes(ValidateRes.Error, "Тип и номер здания/квартиры должны быть заполнены совместно");
                return ValidateRes.Error;
            }

            // Levels 5 to 9 pass with a warning whose text depends on whether Dom is filled; level
            // 10 and above returns Ok.
            if (_adrrec.ObjectLvl.Value < 10)
            {
                if (this._adrrec.Dom.IsEmpty())
                {
                    SetValidateRes(ValidateRes.Warning, "Здание/сооружение не заполнено");
                }
                else
                {
                    SetValidateRes(ValidateRes.Warning, "Здание/сооружение отсутствует в ФИАС");
                }
                return ValidateRes.Warning;
            }

            return ValidateRes.Ok;
        }
    }
}
