using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R
{
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    public class ГражданТип
    {
        private ГражданТипКодГражд кодГраждField;
        private string оКСМField;

        public void Fill(RecordCitizen ci, ref string err)
        {
            switch (ci.IdVidCitizen.Value)
            {
                case 1:
                    КодГражд = ГражданТипКодГражд.Item1;
                    break;
                case 2:
                    КодГражд = ГражданТипКодГражд.Item2;
                    var oksm = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(ci.IdOKSM.Value);
                    if (oksm != null)
                    {
                        ОКСМ = oksm.Kod.ToString();
                    }
                    break;
                case 3:
                    КодГражд = ГражданТипКодГражд.Item3;
                    break;
                default:
                    err += "Не введен Код гражданства" + System.Environment.NewLine;
                    break;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public ГражданТипКодГражд КодГражд
        {
            get
            {
                return this.кодГраждField;
            }
            set
            {
                this.кодГраждField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string ОКСМ
        {
            get
            {
                return this.оКСМField;
            }
            set
            {
                this.оКСМField = value;
            }
        }
    }
}
