/*
 * Edits an address record through a FIAS address-picker child control, in both directions.
 * UpdateControl works out which kind of address record the bound Record holds. When the record
 * carries an object id, it loads the matching address item from the FIAS processor and pads it
 * with house, flat and room parts that exist only in the record, then initializes the child
 * control with it. When the user edits, the child's ValueChanged event copies the chosen item back
 * into the record: object id and level, CLADR-derived code, postal index, SOUN/UNO tax office
 * codes, and the free-text town, street, house, flat and room fields. The _inload flag keeps the
 * two directions apart, so change events raised while UpdateControl loads the child are not
 * written back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.SharedTypes;
using CommonTaxServices.Classifiers.FIAS;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.VxEditControls16.Fias;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    // ReSharper disable InconsistentNaming
    /// <summary>
   /// (Поле) Адрес юр. лица
   /// в Выписке ЕГРЮЛ, п.1.2.2
   /// в Реестре в ПП ДГР, (Прим.1.1., поле 2.9, подраздел 2.5)
   /// </summary>
    public class VxEditAdrFias2 : VxEditRecord
    {
        /// <summary>
        /// Fetched from InputService on the first UpdateControl that has an InputService, then
        /// reused by later calls; while it is null the child control is not initialized.
        /// </summary>
        private IFiasProcessor2 FiasProcessor;
        
        /// <summary>
        /// Generic address part of whichever record is bound. Every accepted record kind resolves
        /// to one of these, and both UpdateControl and the change handler read and write address
        /// fields through it.
        /// </summary>
        private RecordAdr _adrrec;
        
        /// <summary>
            /// Признак того, что обрабатывается запись Сведения об адресе ЮЛ
            /// </summary>
        private RecordULAdr _adrULrec;
        
        /// <summary>
            /// Признак того, что обрабатывается запись Сведения об адресе ИП
            /// </summary>
        private RecordIPAdr _adrIPrec;
        
        /// <summary>
            /// Признак того, что обрабатывается запись Сведения об адресе в реестре в ПП ДГР
            /// </summary>
        private RecordAdrFP _adrFPrec;

        /// <summary>
        /// Set when the bound record is an object-address record; its SOUN/UNO codes are written
        /// only into the record, never into GVxod.
        /// </summary>
        private RecordAdrObj _adrobjrec;

        /// <summary>
        /// Item currently shown in the child control. UpdateControl compares the id of its last
        /// FIAS part with the record's IdObject and queries FIAS again only when they differ. The
        /// change handler replaces it with the child's item.
        /// </summary>
        private AddressItem Item;

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Created hidden and anchored to the top right in InitializeComponent; it is protected, so
        /// derived controls can reach it.
        /// </summary>
        protected CheckBox cbact;

        /// <summary>
        /// FIAS address picker that does the actual editing. IsInPPDGR, ShowSounAdr and ShowUch
        /// forward to it, and its ValueChanged and Resize events are wired in InitializeComponent.
        /// </summary>
        private AddressControl addressControlMN1;

        /// <summary>
        /// Starts true, so change events raised before the first load are ignored. UpdateControl
        /// sets it true on entry and false once the child has been initialized or a lookup has
        /// failed.
        /// </summary>
        private bool _inload = true;
        
        /// <summary>
            /// Основной конструктор
            /// </summary>
        public VxEditAdrFias2()
        {
            // Only builds child controls and wires events; the record is bound later, in
            // UpdateControl.
            InitializeComponent();
        }
        /// <summary>
            /// Валидатор по умолчанию
            /// /// </summary>
        protected override Validator DefaultDisignValidator()
        {
            // Validation is delegated to AdressFias2Validator, built around this control with a
            // null second argument.
            return new AdressFias2Validator(this, null);
        }
        /// <summary>
        /// Returns true once the record is shown; otherwise sets Error and returns false. Its steps
        /// run in a fixed order: obtain the FIAS processor, set the PP DGR flag, classify the
        /// record, reload Item if its id changed, pad the missing parts, then initialize the child.
        /// </summary>
        public override bool UpdateControl()
        {
            // Tax office codes from the typed records. They stay empty for plain, mining and
            // nested "Adr" records, so those records never attach codes to a synthesized house
            // part.
            string soun = "";
            string uno = "";
            _inload = true;
            // Passed to the child control's Initialize; only the entrepreneur record branch sets
            // it true.
            bool IsIpAdr = false;
            try
            {
                // With no InputService, no processor is fetched and the FIAS lookup below is
                // skipped entirely.
                if (InputService != null)
                {
                    try
                    {
                        // The processor is obtained once; a null result is turned into an
                        // exception, so it reaches the same error path as a failed call.
                        if (FiasProcessor == null)
                        {
                            FiasProcessor =InputService.GetFiasProcessor();
                            if (FiasProcessor == null)
                            {
                                throw new ApplicationException("Cервис ФИАС не инициализирован");
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        // Exception text is appended, so Error also carries the inner cause of a
                        // failed connection.
                        Error = "Не удалось получить соединение с сервисом ФИАС " + e.ToString();
                        return false;
                    }

                }
                //Адрес юр. лица
                if (GVxod != null)
                {
                    // Forwarded to the child control through the IsInPPDGR property.
                    IsInPPDGR = GVxod.PrzPPDGR;
                }
                else
                {
                    IsInPPDGR = false;
                }

                // Checks run top to bottom and the first matching record type wins; the last
                // branch accepts any record holding a RecordAdr child under the key "Adr".
                if (Record.GetDirectRecord() is RecordULAdr)
                {
                    _adrULrec = Record.GetDirectRecord() as RecordULAdr;
                    _adrrec = _adrULrec.Adr;
                    // SOUN fields are shown unless GVxod marks the registry as PP DGR; with no
                    // GVxod they are shown.
                    ShowSounAdr = GVxod == null || !GVxod.PrzPPDGR;
                    soun = _adrULrec.SOUN.Value;
                    uno = _adrULrec.UNO.Value;
                }
                else if (Record.GetDirectRecord() is RecordIPAdr)
                {
                    _adrIPrec = Record.GetDirectRecord() as RecordIPAdr;
                    _adrrec = _adrIPrec.Adr;
                    IsIpAdr = true;
                    ShowSounAdr = GVxod == null || !GVxod.PrzPPDGR;
                    soun = _adrIPrec.SOUN.Value;
                    uno = _adrIPrec.UNO.Value;
                }
                else if (Record.GetDirectRecord() is RecordAdrFP)
                {
                    _adrFPrec = Record.GetDirectRecord() as RecordAdrFP;
                    _adrrec = _adrFPrec.Adr;
                    IsIpAdr = false;
                    ShowSounAdr = GVxod == null || !GVxod.PrzPPDGR;
                    soun = _adrFPrec.SOUN.Value;
                    uno = _adrFPrec.UNO.Value;
                }
                else if (Record.GetDirectRecord() is RecordAdrObj)
                {
                    _adrobjrec = Record.GetDirectRecord() as RecordAdrObj;
                    _adrrec = _adrobjrec.Adr;
                    ShowSounAdr = GVxod == null || !GVxod.PrzPPDGR;
                    soun = _adrobjrec.SOUN.Value;
                    uno = _adrobjrec.UNO.Value;
                }
                else if (Record.GetDirectRecord() is RecordAdr)
                {
                    _adrrec = Record.GetDirectRecord() as RecordAdr;
                    // A plain address record has no SOUN/UNO of its own, so soun stays empty and
                    // the SOUN fields are hidden.
                    ShowSounAdr = false;
                }
                else if (Record.GetDirectRecord() is RecordAdrMining)
                {
                    _adrrec = ((RecordAdrMining)Record.GetDirectRecord()).Adr;
                    ShowSounAdr = false;
                    // The mining-address branch is the only place that turns ShowUch on; no branch
                    // here turns it off.
                    ShowUch = true;
                }
                else if (Record.Records.Any(r => r.Key == "Adr") && Record.Records["Adr"] is RecordAdr)
                {
                    _adrrec = (RecordAdr)Record.Records["Adr"];
                    ShowSounAdr = false;
                }

                else
                {
                    // Records of any other shape are rejected before any FIAS work is done.
                    Error = "Элемент может принимать только запись типа RecordAdr/RecorAdrObj/RecordAdrIP/RecorAdrUL/RecordAdrMining";
                    return false;
                }

                // itemid stays 0 when there is no item or its last FIAS part is null. Example: on
                // the first call Item is null, so the reload condition below holds whatever the
                // record id is.
                long itemid = 0;
                if (Item != null && Item.GetLastPartFias() != null)
                    itemid = (long) Item.GetLastPartFias().IdObject;

                _adrrec.ConvSokr();
                if (InputService != null)
                {
                    // Reloads only when there is no item yet or the record id differs from the
                    // item's. Example: record IdObject 123 with an item whose last part id is 123
                    // keeps the current Item, including parts added earlier.
                    if (Item == null || _adrrec.IdObject.Value != itemid)
                    {
                        // An empty id produces a blank item in Rosify view, with no FIAS call.
                        if (_adrrec.IdObject.IsEmpty())
                        {
                            Item = new AddressItem();
                            Item.AddressViewType = AddressViewType.Rosify;
                            
                        }
                        else
                        {
                            try
                            {
                                // группе фиас нужен расшириеные полномочия
                                Item = FiasProcessor.GetAddresItemById((ulong) _adrrec.IdObject.Value, AddressViewType.Rosify, true);
                                // A missing item is thrown, so the catch below resets the child to
                                // a blank item.
                                if (Item == null)
                                {
                                    throw new ApplicationException("Адрес не найден в ФИАС id=" + _adrrec.IdObject.Value);
                                }
                                //запись из ЕГРЮЛ разберита в ФИАС всегда до уровня земли строение. 
                                if ((Item.GetAddressPartByLevel(AddressLevel.Building) == null) &&
                                    (!_adrrec.Dom.IsEmpty()))
                                {
                                    // When the FIAS item has no building part but the record has a
                                    // house number, a house part is built from the Dom, Korp and
                                    // Stroenie fields and their types and appended, so the child
                                    // shows the full address.
                                    var part = new HouseObject {AddressLevel = AddressLevel.Building};
                                    part.Number = _adrrec.Dom.Value;
                                    part.ShortType = _adrrec.DomType.Value;
                                    part.NumberDop1 = _adrrec.Korp.Value;
                                    part.ShortTypeDop1 = _adrrec.KorpType.Value;
                                    part.NumberDop2 = _adrrec.Stroenie.Value;
                                    part.ShortTypeDop2 = _adrrec.StroenieType.Value;
                                    Item.AddressParts.Add(part);
                                    // Codes are attached to the new house part only when the
                                    // record has SOUN and the item-level details are absent or
                                    // hold a different code. Entrepreneur records fill the FL
                                    // pair; legal-entity, registry and object records fill the UL
                                    // pair.
                                    if (!String.IsNullOrEmpty(soun))
                                    {
                                        if (_adrIPrec != null)
                                        {
                                            if (Item.AddressDetails == null ||
                                                Item.AddressDetails.IfnsCodeFl != soun)
                                            {
                                                part.AddressDetails = new AddressDetails
                                                {
                                                    IfnsCodeFl = soun,
                                                    IfnsCodeTFl = uno
                                                };
                                            }
                                        }
                                        if (_adrULrec != null)
                                        {
                                            if (Item.AddressDetails == null ||
                                                Item.AddressDetails.IfnsCodeUl != soun)
                                            {
                                                part.AddressDetails = new AddressDetails
                                                {
                                                    IfnsCodeUl = soun,
                                                    IfnsCodeTUl = uno
                                                };
                                            }
                                        }
                                        if (_adrFPrec != null)
                                        {
                                            if (Item.AddressDetails == null ||
                                                Item.AddressDetails.IfnsCodeUl != soun)
                                            {
                                                part.AddressDetails = new AddressDetails
                                                {
                                                    IfnsCodeUl = soun,
                                                    IfnsCodeTUl = uno
                                                };
                                            }
                                        }
                                        if (_adrobjrec != null)
                                        {
                                            if (Item.AddressDetails == null ||
                                                Item.AddressDetails.IfnsCodeUl != soun)
                                            {
                                                part.AddressDetails = new AddressDetails
                                                {
                                                    IfnsCodeUl = soun,
                                                    IfnsCodeTUl = uno
                                                };
                                            }
                                        }
                                    }

                                }
                                else if (_adrIPrec != null || _adrULrec != null || _adrFPrec != null || _adrobjrec != null)
                                {
                                    //подставить дет инфо в ближайший верхний адр объект
                                    var addressObject = Item.AddressParts
                                        .Where(r => r.AddressDetails != null &&
                                                    !String.IsNullOrEmpty(r.AddressDetails.CladrCode))
                                        .OrderByDescending(r => r.AddressLevel).FirstOrDefault();
                                    // The part with the greatest AddressLevel that has a CLADR
                                    // code supplies Kod_kl23 and a first index. The query below
                                    // then overrides the index from the part with the greatest
                                    // level that has a postal index. Example: if only a lower part
                                    // has a CLADR code and a higher one has just an index,
                                    // Kod_kl23 comes from the lower part and Indeks from the
                                    // higher.
                                    if (addressObject != null)
                                    {
                                        _adrrec.Kod_kl23.Value =
                                            CsrBaseBisnessRules.GetKladr23ByKladr(
                                                addressObject.AddressDetails.CladrCode);
                                        _adrrec.Indeks.Value = addressObject.AddressDetails.PostIndex;

                                    }
                                    addressObject = Item.AddressParts
                                        .Where(r => r.AddressDetails != null &&
                                                    !String.IsNullOrEmpty(r.AddressDetails.PostIndex))
                                        .OrderByDescending(r => r.AddressLevel).FirstOrDefault();
                                    if (addressObject != null)
                                    {
                                        _adrrec.Indeks.Value = addressObject.AddressDetails.PostIndex;
                                    }

                                    // Item-level details are dropped after the code and index have
                                    // been copied into the record.
                                    Item.AddressDetails = null;


                                    var ifns = Item.AddressDetails;
                                    if (ifns != null && _adrobjrec == null)
                                    {
                                        if (GVxod.vidReestr() == 2)
                                        {
                                            _adrIPrec.SOUN.Value = ifns.IfnsCodeFl;
                                            _adrIPrec.UNO.Value = ifns.IfnsCodeTFl;
                                            GVxod.IdSOUN.AsString = ifns.IfnsCodeFl;
                                            GVxod.IdSOUNUNO.AsString = ifns.IfnsCodeTFl;
                                        }
                                        else if (GVxod.vidReestr() == 4)
                                        {
                                            _adrFPrec.SOUN.Value = ifns.IfnsCodeUl;
                                            _adrFPrec.UNO.Value = ifns.IfnsCodeTUl;
                                            GVxod.IdSOUN.AsString = ifns.IfnsCodeUl;
                                            GVxod.IdSOUNUNO.AsString = ifns.IfnsCodeTUl;
                                        }

                                        else
                                        {
                                            _adrULrec.SOUN.Value = ifns.IfnsCodeUl;
                                            _adrULrec.UNO.Value = ifns.IfnsCodeTUl;
                                            GVxod.IdSOUN.AsString = ifns.IfnsCodeUl;
                                            GVxod.IdSOUNUNO.AsString = ifns.IfnsCodeTUl;
                                        }
                                    }
                                    else if (ifns != null)
                                    {
                                        _adrobjrec.SOUN.Value = ifns.IfnsCodeUl;
                                        _adrobjrec.UNO.Value = ifns.IfnsCodeTUl;

                                    }

                                }

                                // Flat and room parts are synthesized from the record the same
                                // way, for every loaded item, whether or not a house part was
                                // added above.
                                if (Item.GetAddressPartByLevel(AddressLevel.Flat) == null &&
                                    (!_adrrec.Kvart.IsEmpty()))
                                {
                                    var part = new FlatObject {AddressLevel = AddressLevel.Flat};
                                    part.Number = _adrrec.Kvart.Value;
                                    part.ShortType = _adrrec.KvartType.Value;
                                    Item.AddressParts.Add(part);

                                }
                                if (Item.GetAddressPartByLevel(AddressLevel.Room) == null &&
                                    (!_adrrec.Pom.IsEmpty()))
                                {
                                    var part = new RoomObject {AddressLevel = AddressLevel.Room};
                                    part.Number = _adrrec.Pom.Value;
                                    part.ShortType = _adrrec.PomType.Value;
                                    Item.AddressParts.Add(part);

                                }

                            }
                            catch (Exception e)
                            {
                                // On any lookup failure the child gets a blank Rosify item and
                                // _inload is cleared, so the editor stays usable and later edits
                                // are written back.
                                Error = e.ToString();
                                Item = new AddressItem {AddressViewType = AddressViewType.Rosify};
                                addressControlMN1.Initialize(FiasProcessor, Item, IsIpAdr);
                                addressControlMN1.BackColor = BackColor;
                                _inload = false;
                                return false;
                            }
                        }
                    }
                }

                // The child is initialized only at run time with a processor; otherwise it keeps
                // its designer state.
                if (!InDesign && FiasProcessor != null)
                {
                    addressControlMN1.Initialize(FiasProcessor, Item, IsIpAdr);
                }

                // The child's background follows this control's, which ValidateResult sets from
                // the validation result.
                addressControlMN1.BackColor = BackColor;
                _inload = false;

            }
            catch (Exception e)
            {
                // Any other failure also clears _inload, so user edits are not silently ignored
                // afterwards.
                _inload = false;
                Error = e.ToString();
                addressControlMN1.BackColor = BackColor;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Setter only: stores the result, derives the background from ErrorColor and copies it to
        /// the child, so the whole address area shows the validation state.
        /// </summary>
        public override ValidateRes ValidateResult
        {
            set
            {
                _ValidateResult = value;
                BackColor = ErrorColor(value);
                addressControlMN1.BackColor = BackColor;
            }
            
        }

        /// <summary>
        /// Resets the record's fields with Clear(0), then reloads the control from the cleared
        /// record.
        /// </summary>
        public override void Clear()
        {
            _adrrec.Clear(0);
            UpdateControl();
        }

        /// <summary>
        /// Height follows the lowest bottom edge among all child controls, including the caption
        /// controls, plus 2 pixels. Example: a child at Top 23 with height 450 gives Height 475.
        /// </summary>
        private void addressControlMN1_Resize(object sender, EventArgs e)
        {
            int h = 0;
            foreach (Control control in Controls)
            {
                if (h < control.Top + control.Height)
                {
                    h = control.Top + control.Height;
                }
            }
            Height = h + 2;
        }

        /// <summary>
            /// Флаг, указывающий, является ли контрол пустым
            /// </summary>
        /// <returns></returns>
        public override bool IsEmpty()
        {
            // Empty when no record is bound or it has no FIAS object id; free-text address fields
            // alone do not count.
            if (_adrrec == null)
                return true;
            return _adrrec.IdObject.IsEmpty();
        }

        /// <summary>
            /// Возвращает или устанавливает признак того, что контрол используется в ПП ДГР
            /// </summary>
       
        public bool IsInPPDGR
        {
            // Holds no state of its own; the value lives in the child control.
            get { return addressControlMN1.IsInPPDGR;}
            set {  addressControlMN1.IsInPPDGR = value;}
            
           
        }

        /// <summary>
            /// Возвращает или устанавливает признак отображения полей СОУН
            /// </summary>
        public bool ShowSounAdr
        {
            // Also written by UpdateControl for every record kind, so a value set from outside
            // lasts only until the next load.
            get { return addressControlMN1.ShowSounAdr; }
            set
            {
                addressControlMN1.ShowSounAdr = value;
            }
        }

        /// <summary>
        /// Возвращает или устанавливает признак отображения полей поля из УЧ файла
        /// </summary>
        public bool ShowUch
        {
            // Forwarded to the child control; UpdateControl sets it only for mining addresses.
            get { return addressControlMN1.ShowUch; }
            set
            {
                addressControlMN1.ShowUch = value;
            }
        }

        /// <summary>
        /// Writes the child's item back into the record. step records how far it got; on an
        /// exception the step number and text are shown in a message box, and the fields written
        /// before that point keep their new values.
        /// </summary>
        private void addressControlMN1_ValueChanged(object sender, EventArgs e)
        {
            int step = 0;
            if (_inload )
                return;
            try
            {
                // Taking the child's item as the current one means the next UpdateControl with the
                // same id keeps it rather than querying FIAS again.
                Item = addressControlMN1.Item;
                step = 1;

                var lastPart = Item.GetLastPartFias();
                // With no FIAS part chosen, the whole record is cleared and the change is still
                // raised.
                if (lastPart == null)
                {
                    _adrrec.Clear(0);
                    OnValueChanged(e);
                    return;
                }
                step = 2;
                // The record keeps the id and level of the last FIAS part; Prz_MD gets the fixed
                // value 2 on every edit.
                _adrrec.IdObject.Value = (long) lastPart.IdObject;
                step = 3;
                _adrrec.ObjectLvl.Value = (int) lastPart.AddressLevel;
                step = 4;
                _adrrec.Prz_MD.Value = 2;

                // Same selection as in UpdateControl: the CLADR code comes from the highest-level
                // part that has one, and the index from the highest-level part that has one.
                var addressObject = Item.AddressParts.Where(r => r.AddressDetails != null &&
                                                                 !String.IsNullOrEmpty(r.AddressDetails.CladrCode))
                    .OrderByDescending(r => r.AddressLevel).FirstOrDefault();
                if (addressObject != null)
                {
                    _adrrec.Kod_kl23.Value =
                        CsrBaseBisnessRules.GetKladr23ByKladr(addressObject.AddressDetails.CladrCode);
                    _adrrec.Indeks.Value = addressObject.AddressDetails.PostIndex;
                }
                step = 5;
                addressObject = Item.AddressParts.Where(r => r.AddressDetails != null &&
                                                             !String.IsNullOrEmpty(r.AddressDetails.PostIndex))
                    .OrderByDescending(r => r.AddressLevel).FirstOrDefault();
                if (addressObject != null)
                {
                    _adrrec.Indeks.Value = addressObject.AddressDetails.PostIndex;
                }
                step = 6;


                // Tax office codes are taken from the part with the greatest AddressLevel whose
                // details have a UL code.
                if (_adrIPrec != null || _adrULrec != null || _adrFPrec != null || _adrobjrec != null)
                {

                    //подставить дет инфо в ближайший верхний адр объект
                    addressObject = Item.AddressParts.Where(r => r.AddressDetails != null &&
                                                                 !String.IsNullOrEmpty(r.AddressDetails.IfnsCodeUl))
                        .OrderByDescending(r => r.AddressLevel).FirstOrDefault();
                    step = 7;
                    AddressDetails ifns = null;
                    if (addressObject != null)
                        ifns = addressObject.AddressDetails;
                    step = 8;

                    // Object-address records keep SOUN/UNO only in the record; the other record
                    // kinds also push them to GVxod when it is set. Which typed record is written
                    // depends on vidReestr() (the legal-entity record when GVxod is not set), so the
                    // matching record field must have been set in UpdateControl or a null reference
                    // is raised.
                    if (ifns != null && _adrobjrec == null)
                    {
                        // For vidReestr 2 the search is repeated for an FL code. If no part has
                        // one, ifns keeps the details found by the UL search and their FL fields
                        // are written as they are.
                        if (GVxod != null && GVxod.vidReestr() == 2)
                        {
                            addressObject = Item.AddressParts.Where(r => r.AddressDetails != null &&
                                                                         !String.IsNullOrEmpty(
                                                                             r.AddressDetails.IfnsCodeFl))
                                .OrderByDescending(r => r.AddressLevel).FirstOrDefault();
                            if (addressObject != null)
                                ifns = addressObject.AddressDetails;

                            if (ifns != null)
                            {
                                _adrIPrec.SOUN.Value = ifns.IfnsCodeFl;
                                _adrIPrec.UNO.Value = ifns.IfnsCodeTFl;
                                GVxod.IdSOUN.AsString = ifns.IfnsCodeFl;
                                GVxod.IdSOUNUNO.AsString = ifns.IfnsCodeTFl;
                            }
                        }
                        else if (GVxod != null && GVxod.vidReestr() == 4)
                        {
                            _adrFPrec.SOUN.Value = ifns.IfnsCodeUl;
                            _adrFPrec.UNO.Value = ifns.IfnsCodeTUl;
                            GVxod.IdSOUN.AsString = ifns.IfnsCodeUl;
                            GVxod.IdSOUNUNO.AsString = ifns.IfnsCodeTUl;
                        }

                        else
                        {
                            step = 9;
                            _adrULrec.SOUN.Value = ifns.IfnsCodeUl;
                            _adrULrec.UNO.Value = ifns.IfnsCodeTUl;
                            if (GVxod != null)
                            {
                                GVxod.IdSOUN.AsString = ifns.IfnsCodeUl;
                                GVxod.IdSOUNUNO.AsString = ifns.IfnsCodeTUl;
                            }
                        }
                    }
                    else if (ifns != null)
                    {
                        step = 10;
                        _adrobjrec.SOUN.Value = ifns.IfnsCodeUl;
                        _adrobjrec.UNO.Value = ifns.IfnsCodeTUl;

                    }

                }

                step = 11;
                // Called before the free-text fields are rebuilt; anything it puts into the fields
                // listed next is overwritten below.
                VxEditAdrFias2MN.ItemToadr(Item, _adrrec);

                // All free-text fields are blanked, so a level missing from the new item leaves an
                // empty field rather than an old value.
                _adrrec.El_Plan.Value = _adrrec.El_Plan_a.Value = _adrrec.Street.Value = _adrrec.Street_a.Value =
                    _adrrec.Dom.Value = _adrrec.DomType.Value = _adrrec.Korp.Value =
                        _adrrec.KorpType.Value = _adrrec.Stroenie.Value = _adrrec.StroenieType.Value =
                            _adrrec.Kvart.Value = _adrrec.KvartType.Value = _adrrec.Pom.Value = _adrrec.PomType.Value =
                                "";

                step = 12;
                // Each part is found by municipal rank and cast to its concrete type: town to
                // El_Plan, street to Street, building to the house fields, flat to Kvart and room
                // to Pom. A rank with no part keeps its fields blank.
                var ad = (AddressObject) Item.GetAddressPartByRank(RankAddressObjectMun.Town);
                if (ad != null)
                {
                    _adrrec.El_Plan.Value = ad.Name;
                    _adrrec.El_Plan_a.Value = ad.ShortTypeName;
                }

                step = 13;
                var adStr = (AddressObject) Item.GetAddressPartByRank(RankAddressObjectMun.Street);

                if (adStr != null)
                {
                    _adrrec.Street.Value = adStr.Name;
                    _adrrec.Street_a.Value = adStr.ShortTypeName;
                }

                var ad2 = (HouseObject) Item.GetAddressPartByRank(RankAddressObjectMun.Building);
                if (ad2 != null)
                {
                    _adrrec.Dom.Value = ad2.Number;
                    _adrrec.DomType.Value = ad2.ShortType;
                    _adrrec.Korp.Value = ad2.NumberDop1;
                    _adrrec.KorpType.Value = ad2.ShortTypeDop1;
                    _adrrec.Stroenie.Value = ad2.NumberDop2;
                    _adrrec.StroenieType.Value = ad2.ShortTypeDop2;
                }
                var ad3 = (EstateObject)  Item.GetAddressPartByRank(RankAddressObjectMun.Flat);
                if (ad3 != null)
                {
                    _adrrec.Kvart.Value = ad3.Number;
                    _adrrec.KvartType.Value = ad3.ShortType;
                }
                var ad4 = (EstateObject) Item.GetAddressPartByRank(RankAddressObjectMun.Room);
                if (ad4 != null)
                {
                    _adrrec.Pom.Value = ad4.Number;
                    _adrrec.PomType.Value = ad4.ShortType;
                }

                step = 14;
                // ConvSokr runs after the refill, and OnValueChanged follows it, so listeners only
                // see the finished record.
                _adrrec.ConvSokr();
                step = 15;
                OnValueChanged(e);
                addressControlMN1.BackColor = BackColor;
            }
            catch (Exception ex)
            {
                // Errors are reported to the user rather than rethrown, so the event source never
                // sees an exception.
                MessageBox.Show(step.ToString() + ex.ToString());
            }

        }

        /// <summary>
        /// Standard dispose: the component container is released before the base class disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout. checkBox1, lCaption and lPoint come from the base class. The
        /// child is docked to the top and its two events are wired here. Each SetChildIndex call
        /// moves a control to the front, so the address control, moved last, ends up in front.
        /// </summary>
        private void InitializeComponent()
        {
            cbact = new CheckBox();
            addressControlMN1 = new AddressControl();
            SuspendLayout();
            // 
            // checkBox1
            // 
            checkBox1.TabStop = false;
            // 
            // lCaption
            // 
            lCaption.Size = new Size(117, 16);
            lCaption.Text = "Место нахождения ЮЛ";
            // 
            // lPoint
            // 
            lPoint.Text = "2";
            // 
            // cbact
            // 
            cbact.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbact.AutoSize = true;
            cbact.Font = new Font("Arial Narrow", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            cbact.Location = new Point(32767, 26);
            cbact.Name = "cbact";
            cbact.Size = new Size(218, 20);
            cbact.TabIndex = 21;
            cbact.TabStop = false;
            cbact.Text = "Показывать неактуальные наименования ";
            cbact.UseVisualStyleBackColor = true;
            cbact.Visible = false;
            // 
            // addressControlMN1
            // 
            addressControlMN1.BackColor = Color.FromArgb(240, 250, 253);
            addressControlMN1.Dock = DockStyle.Top;
            addressControlMN1.Font = new Font("Arial Narrow", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            addressControlMN1.Location = new Point(13, 23);
            addressControlMN1.Margin = new Padding(4);
            addressControlMN1.Name = "addressControlMN1";
            addressControlMN1.ShowSounAdr = true;
            addressControlMN1.Size = new Size(1668, 450);
            addressControlMN1.TabIndex = 22;
            addressControlMN1.ValueChanged += addressControlMN1_ValueChanged;
            addressControlMN1.Resize += addressControlMN1_Resize;
            // 
            // VxEditAdrFias2
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(230, 255, 230);
            BackgroundImageLayout = ImageLayout.None;
            CausesValidation = false;
            Controls.Add(addressControlMN1);
            Controls.Add(cbact);
            CSRCaption = "Место нахождения ЮЛ";
            CSRCaptionPoint = "2";
            CSRRecordType = "RecordAdr";
            Name = "VxEditAdrFias2";
            Size = new Size(1681, 476);
            Controls.SetChildIndex(cbact, 0);
            Controls.SetChildIndex(checkBox1, 0);
            Controls.SetChildIndex(lPoint, 0);
            Controls.SetChildIndex(lCaption, 0);
            Controls.SetChildIndex(addressControlMN1, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
