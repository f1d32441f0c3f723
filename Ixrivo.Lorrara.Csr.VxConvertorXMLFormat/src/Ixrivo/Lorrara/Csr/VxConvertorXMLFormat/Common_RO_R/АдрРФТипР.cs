namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R {
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using System.Linq;

    /// <summary>
    /// Класс представляет декларационный тип &quot;АдрРФТипР&quot;.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class АдрРФТипР {
        
        private НаимАдрТип районField;
        
        private НаимАдрТип городField;
        
        private НаимАдрТип населПунктField;
        
        private НаимАдрТип улицаField;
        
        private НомАдрТип домField;
        
        private НомАдрТип корпусField;
        
        private НомАдрТип квартField;
        
        private string индексField;
        
        private string кодРегионField;

        public void Fill(ref RecordAdr ad, ref string err)
        {
            if (ad.Indeks.Value.Trim() != "")
            {
                Индекс = ad.Indeks.Value;
            }

            var region = (RecordRG)CSRDict.RG.GetRecordByKey(ad.IdRegion.Value);
            if (region != null)
            {
                КодРегион = region.Code.ToString();
            }
            if (ad.Raion.Value.Trim() != "")
            {
                районField = new НаимАдрТип();
                Район.Наим = ad.Raion.Value;
                string serSt = ad.Raion_a.Value;
                var obrAb = CSRDict.TABBR.Where(r => r.FName.Value.ToUpper() == serSt.ToUpper()).FirstOrDefault();
                if (obrAb != null)
                {
                    Район.Тип = obrAb.SName.Value.ToUpper();
                }
                else
                {
                    err = err + "Ошибка преобразования типа адреса. Свяжитесь с разработчиками." + System.Environment.NewLine;
                }
            }
            if (ad.Gorod.Value.Trim() != "")
            {
                городField = new НаимАдрТип();
                Город.Наим = ad.Gorod.Value;
                string serSt = ad.Gorod_a.Value;
                var obrAb = CSRDict.TABBR.Where(r => r.FName.Value.ToUpper() == serSt.ToUpper()).FirstOrDefault();
                if (obrAb != null)
                {
                    Город.Тип = obrAb.SName.Value.ToUpper();
                }
                else
                {
                    err = err + "Ошибка преобразования типа адреса. Свяжитесь с разработчиками." + System.Environment.NewLine;
                }
            }
            if (ad.Nasp.Value.Trim() != "")
            {
                населПунктField = new НаимАдрТип();
                НаселПункт.Наим = ad.Nasp.Value;
                string serSt = ad.Nasp_a.Value;
                var obrAb = CSRDict.TABBR.Where(r => r.FName.Value.ToUpper() == serSt.ToUpper()).FirstOrDefault();
                if (obrAb != null)
                {
                    НаселПункт.Тип = obrAb.SName.Value.ToUpper();
                }
                else
                {
                    err = err + "Ошибка преобразования типа адреса. Свяжитесь с разработчиками." + System.Environment.NewLine;
                }
            }
            if (ad.Street.Value.Trim() != "")
            {
                улицаField = new НаимАдрТип();
                Улица.Наим = ad.Street.Value;
                string serSt = ad.Street_a.Value;
                var obrAb = CSRDict.TABBR.Where(r => r.FName.Value.ToUpper() == serSt.ToUpper()).FirstOrDefault();
                if (obrAb != null)
                {
                    Улица.Тип = obrAb.SName.Value.ToUpper();
                }
                else
                {
                    err = err + "Ошибка преобразования типа адреса. Свяжитесь с разработчиками." + System.Environment.NewLine;
                }
            }
            if (ad.Dom.Value.Trim() != "")
            {
                домField = new НомАдрТип();
                Дом.Номер=ad.Dom.Value;
                if (ad.DomType.Value.Trim() == "")
                {
                    err = err + "Не указан тип дома (владения и пр.)" + System.Environment.NewLine;
                }

                Дом.Тип = ad.DomType.Value.ToUpper();
            }
            if (ad.Korp.Value.Trim() != "")
            {
                корпусField = new НомАдрТип();
                Корпус.Номер = ad.Korp.Value;
                if (ad.KorpType.Value.Trim() == "")
                {
                    err = err + "Не указан тип корпуса (строения и пр.)" + System.Environment.NewLine;
                }

                Корпус.Тип = ad.KorpType.Value.ToUpper();
            }
            if (ad.Kvart.Value.Trim() != "")
            {
                квартField = new НомАдрТип();
                Кварт.Номер = ad.Kvart.Value;
                if (ad.KvartType.Value.Trim() == "")
                {
                    err = err + "Не указан тип квартиры (офиса и пр.)" + System.Environment.NewLine;
                }

                Кварт.Тип = ad.KvartType.Value.ToUpper();
            }
        }
        
        /// <remarks/>
        public НаимАдрТип Район {
            get {
                return this.районField;
            }
            set {
                this.районField = value;
            }
        }
        
        /// <remarks/>
        public НаимАдрТип Город {
            get {
                return this.городField;
            }
            set {
                this.городField = value;
            }
        }
        
        /// <remarks/>
        public НаимАдрТип НаселПункт {
            get {
                return this.населПунктField;
            }
            set {
                this.населПунктField = value;
            }
        }
        
        /// <remarks/>
        public НаимАдрТип Улица {
            get {
                return this.улицаField;
            }
            set {
                this.улицаField = value;
            }
        }
        
        /// <remarks/>
        public НомАдрТип Дом {
            get {
                return this.домField;
            }
            set {
                this.домField = value;
            }
        }
        
        /// <remarks/>
        public НомАдрТип Корпус {
            get {
                return this.корпусField;
            }
            set {
                this.корпусField = value;
            }
        }
        
        /// <remarks/>
        public НомАдрТип Кварт {
            get {
                return this.квартField;
            }
            set {
                this.квартField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Индекс {
            get {
                return this.индексField;
            }
            set {
                this.индексField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодРегион {
            get {
                return this.кодРегионField;
            }
            set {
                this.кодРегионField = value;
            }
        }
    }
}
