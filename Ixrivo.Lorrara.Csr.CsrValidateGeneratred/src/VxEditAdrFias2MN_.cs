/*
 * Attaches an address editor to the address held inside a bound record and validates it.
 * AfterSetGVxod takes the address sub-record from a RecordULAdrMN or a RecordAdrObj and stores it
 * in _adrrec. IsEmpty, Clear and AfterValidate then all work on that shared field, so
 * AfterSetGVxod has to succeed before Clear is called.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditAdrFias2MN_ : VxEditRecord_
    {
        private RecordMN _adrrec;
        public VxEditAdrFias2MN_(IValidator control, Validator parent)
            : base(control, parent)
        {
        }

        public override bool AfterSetGVxod()
        {
            // If the base step fails, _adrrec keeps whatever value it had before.
            if (!base.AfterSetGVxod()) return false;

            // The first matching record type decides which address is used; any other type sets
            // Error and reports failure.
            if (Record.GetDirectRecord() is RecordULAdrMN)
            {

                RecordULAdrMN adr = Record.GetDirectRecord() as RecordULAdrMN;
                _adrrec = adr.Adr;
            }
            else if (Record.GetDirectRecord() is RecordAdrObj)
            {

                RecordAdrObj adr = Record.GetDirectRecord() as RecordAdrObj;
                _adrrec = adr.Adr;
            }
            else
            {
                Error = "Элемент может принимать только запись типа RecordULAdrMN/RecorAdrObj";
                return false;
            }

            return true;
        }

        public override void Clear()
        {
            _adrrec.Clear();
            UpdateControl();
        }

        public override bool IsEmpty()
        {
            if (_adrrec == null) return true;
            return _adrrec.IdObject.IsEmpty();
        }

        public override ValidateRes AfterValidate()
        {
            if (_adrrec == null)
            {
                SetValidateRes(ValidateRes.Error, "Элемент ввода адреса инициализирован некорректно");
                return ValidateRes.Error;
            }

            // Above level 1, the address is an error when the region is one of the four listed
            // names, compared in upper case. For such a region, level 1 passes and level 2 fails.
            if (_adrrec.ObjectLvl.Value > 1)
            {
                if (_adrrec.Region.Value.ToUpper() == "МОСКВА" || _adrrec.Region.Value.ToUpper() == "САНКТ-ПЕТЕРБУРГ" || _adrrec.Region.Value.ToUpper() == "СЕВАСТОПОЛЬ" || _adrrec.Region.Value.ToUpper() == "БАЙКОНУР")
                {
                    SetValidateRes(ValidateRes.Error, "Для регионов 77, 78, 92 и 99 в блоке Место нахождения указывается только регион");
                    return ValidateRes.Error;
                }
            }
            return ValidateRes.Ok;
        }


    }
}
