/*
 * Edits an address record through an embedded FIAS address picker. UpdateControl fetches the FIAS
 * processor from InputService once, takes the address part out of the bound record (RecordULAdrMN
 * or RecordAdrObj), looks up the matching AddressItem by the stored object id and initializes the
 * picker with it. When the user picks an address, the ValueChanged handler writes the id, level
 * and KLADR-derived code back, then calls ItemToadr to fill the name fields. The _inload flag
 * links both paths: while it is true, change events from the picker are ignored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using CommonTaxServices.Classifiers.FIAS;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    public partial class VxEditAdrFias2MN : VxEditControls16.VxEditRecord
    {
        /// <summary>
        /// Fetched lazily and only while null, so a failed fetch leaves it null and the next
        /// UpdateControl tries again.
        /// </summary>
        CommonTaxServices.Classifiers.FIAS.IFiasProcessor2 FiasProcessor;
        public VxEditAdrFias2MN()
        {
            InitializeComponent();
        }
        private RecordMN _adrrec;
        /// <summary>
        /// Set only when the bound record is a RecordULAdrMN, and left null for RecordAdrObj, so
        /// SOUN is written only for the former.
        /// </summary>
        private RecordULAdrMN _adrMNrec;
        AddressItem Item;
        /// <summary>
        /// Starts true so picker events raised before the first successful load are ignored.
        /// </summary>
        private bool _inload = true;
        public override bool IsEmpty()
        {
            // Empty until UpdateControl has loaded a record; after that, empty means no FIAS
            // object id is stored.
            if (_adrrec == null) return true;
            return _adrrec.IdObject.IsEmpty();
        }

        public override bool UpdateControl()
        {
            try
            {
                _inload = true;
                // A null processor is turned into an exception so both failure paths give the same
                // error and return false before the record is touched.
                if (InputService != null && FiasProcessor == null)
                {
                    try
                    {
                        FiasProcessor = InputService.GetFiasProcessor();
                        if (FiasProcessor == null) throw new ApplicationException("Cервис ФИАС не инициализирован");
                    }
                    catch (Exception ex)
                    {
                        Error = "Не удалось получить соединение с сервисом ФИАС " + ex.ToString();
                        return false;
                    }
                }
                if (Record.GetDirectRecord() is RecordULAdrMN)
                {
                    var _curadrrec = Record.GetDirectRecord() as RecordULAdrMN;
                    _adrMNrec = Record.GetDirectRecord() as RecordULAdrMN;
                    _adrrec = _curadrrec.Adr;
                }
                else if (Record.GetDirectRecord() is RecordAdrObj)
                {
                    var _curadrrec = Record.GetDirectRecord() as RecordAdrObj;
                    _adrrec = _curadrrec.Adr;
                }
                else
                {
                    Error = "Элемент может принимать только запись типа RecordULAdrMN/RecorAdrObj";
                    return false;
                }
                _adrrec.ConvSokr();


                // Заполнение контрола
                if (FiasProcessor != null) // В дизайнере из-за проблем с сервером сервиса не будет проинициализирован
                {
                    // With no id, the picker gets a blank item of the same view type; otherwise
                    // the item is loaded from FIAS by the stored long id cast to ulong.
                    if (_adrrec.IdObject.IsEmpty())
                    {
                        Item = new AddressItem { AddressViewType = AddressViewType.RegionDomHomeFlatRoom };
                    }
                    else
                    {
                        try
                        {
                            Item = FiasProcessor.GetAddresItemById((ulong)_adrrec.IdObject.Value, AddressViewType.RegionDomHomeFlatRoom, true);
                        }
                        catch (Exception ex)
                        {
                            // On a failed lookup the picker still gets a blank item and _inload is
                            // cleared, so the user can pick a new address even though false is
                            // returned.
                            Error = ex.ToString();
                            Item = new AddressItem { AddressViewType = AddressViewType.RegionDomHomeFlatRoom };
                            addressControlMN1.Initialize(FiasProcessor, Item, false);
                            addressControlMN1.BackColor = this.BackColor;
                            _inload = false;
                            return false;
                        }
                    }
                    // Если в DESIGN выполнить Initialize, то сам дизайнер (а именно Accessibility) замучает со своими RemotingException, но они будут хотя бы видны (но не ловятся)
                    if (!InDesign && FiasProcessor != null) addressControlMN1.Initialize(FiasProcessor, Item, false);
                    addressControlMN1.BackColor = this.BackColor;
                }
                // Cleared only after Initialize, so only later user edits reach the ValueChanged
                // handler.
                _inload = false;
            }
            catch (Exception ex)
            {
                _inload = false;
                Error = ex.ToString();
                addressControlMN1.BackColor = this.BackColor;
                return false;
            }
            // The base update runs only when every step above has succeeded.
            return base.UpdateControl();
        }

        public override ValidateRes ValidateResult
        {
            set
            {
                // The colour is derived from the result and copied onto the picker, because the
                // picker keeps its own BackColor.
                _ValidateResult = value;
                this.BackColor = ErrorColor(value);
                addressControlMN1.BackColor = this.BackColor;
            }
        }
        /// <summary>
        /// Для встраивания контрола на экранные формы
        /// </summary>
        protected override Validator DefaultDisignValidator()
        {
            return new AdressFias2MNValidator(this, null);
        }
        public override void Clear()
        {
            // Needs _adrrec to have been set by an earlier UpdateControl; the reload then
            // refreshes the picker from the cleared record.
            _adrrec.Clear();
            this.UpdateControl();
        }

        public static void ItemToadr(AddressItem Item, RecordMN _adrrec)
        {
            // All name fields and OKTMO are blanked first, so levels missing from the item end up
            // empty instead of keeping old values. The Gorod fields are blanked here but not
            // refilled.
            _adrrec.Region.Value = _adrrec.Region_a.Value = _adrrec.MRaion.Value = _adrrec.MRaion_a.Value = _adrrec.MGorod.Value = _adrrec.Settelment.Value =_adrrec.Settelment_a.Value=_adrrec.MGorod_a.Value=_adrrec.Gorod.Value = _adrrec.Gorod_a.Value ="";
            _adrrec.OKTMO.Value = "";
            // Область
            var t = (AddressRegionObject)Item.GetAddressPartByRank(RankAddressObjectMun.Region);
            if (t != null)
            {
                _adrrec.Region.Value = t.Name;
                _adrrec.Region_a.Value = t.ShortTypeName;
            }
            // Район
            var r = (AddressObject)Item.GetAddressPartByRank(RankAddressObjectMun.District);
            if (r != null)
            {
                _adrrec.MRaion.Value = r.Name;
                _adrrec.MRaion_a.Value = r.ShortTypeName;
            }
            // Насел. Пункт
            var s = (AddressObject)Item.GetAddressPartByRank(RankAddressObjectMun.Locality);
            // Locality and city are filled independently, so an item can set both Settelment and
            // MGorod.
            if (s != null)
            {
                _adrrec.Settelment.Value = s.Name;
                _adrrec.Settelment_a.Value = s.ShortTypeName;
            }
            // Город
            var c = (AddressObject)Item.GetAddressPartByRank(RankAddressObjectMun.City);
            if (c != null)
            {
                _adrrec.MGorod.Value = c.Name;
                _adrrec.MGorod_a.Value = c.ShortTypeName;
            }

            _adrrec.ConvSokr();
        }
        #region Обработчики событий
        private void addressControlMN1_ValueChanged(object sender, EventArgs e)
        {
            if (_inload) return;
            Item = addressControlMN1.Item;
            // Cleared first so no field from the previous address survives into the new one.
            _adrrec.Clear();
            // The details of the picked address give the tax office (SOUN); the level combos drop
            // them when a part is changed there.
            AddressDetails adrRec = Item.AddressDetails;
            AddressPart adrPart = Item.GetLastPartFias();
            // With no FIAS part the record stays cleared, but the change is still reported.
            if (adrPart == null)
            {
                _adrrec.Clear();
                this.OnValueChanged(e);
                return;
            }
            _adrrec.IdObject.Value = (long)adrPart.IdObject;
            _adrrec.ObjectLvl.Value = (int)adrPart.AddressLevel;
            _adrrec.Prz_MD.Value = 2;
            // The code comes from the deepest level that has one. For example, with region and
            // city having CLADR codes and the street having none, the city's code is used.
            var kladItem = Item.AddressParts.Where(r => r.AddressDetails != null && !string.IsNullOrEmpty(r.AddressDetails.CladrCode)).OrderByDescending(r => r.AddressLevel).FirstOrDefault();
            if (kladItem != null)
                _adrrec.Kod_kl23.Value = CsrBaseBisnessRules.GetKladr23ByKladr(kladItem.AddressDetails.CladrCode);
            if (adrRec != null && _adrMNrec != null)
            {
                _adrMNrec.SOUN.Value = adrRec.IfnsCodeUl;
            }
            // Called after the id fields are set. It blanks only the name fields and OKTMO, so
            // IdObject, ObjectLvl and Kod_kl23 are kept.
            ItemToadr(Item, _adrrec);
            // Listeners are notified only after the record is fully updated.
            this.OnValueChanged(e);
            addressControlMN1.BackColor = this.BackColor;
        }
        #endregion
    }
}
