namespace Export12016
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using CsrObjects = Ixrivo.Lorrara.Csr.CsrObjects;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвРеоргЮЛПрис {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвРеоргЮЛПрисСвРеоргЮЛ СвРеоргЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументСвРеоргЮЛПрисСвЮЛ СвЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ФайлДокументСвРеоргЮЛПрисСвЮЛРазВыд СвЮЛРазВыд;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомЧаст;


        public void Fill(CsrObjects.CSRObjectUL ul, int j, ref string errMes)
        {
            СвРеоргЮЛ = new ФайлДокументСвРеоргЮЛПрисСвРеоргЮЛ();
            СвРеоргЮЛ.ОГРН = ul.OGRN.AsString;
            СвРеоргЮЛ.ИННЮЛ = ul.INN.AsString;
            if (ul.Status.Any() && !ul.Status[0].Grn12003.IsEmpty())
            {
                СвРеоргЮЛ.ГРН = ul.Status[0].Grn12003.AsString; 
            }
            
            if (ul.ClosedSved.Where(r=>r.IdVidObj.Value == 100469).Any())
                if (ul.ClosedSved.Where(r=>r.IdVidObj.Value == 100469).First().IdStatus.Value == 1)
                {
                    СвРеоргЮЛ.ОгрДосСвSpecified = true;
                    СвРеоргЮЛ.ОгрДосСв = ФайлДокументСвРеоргЮЛПрисСвРеоргЮЛОгрДосСв.Item1;
                }
            var preemPredcessor = new List<CsrObjects.RecordPreem>();
            preemPredcessor.AddRange(ul.Preem.Where(r => r.IdVidObj.Value == 100046));
            if (preemPredcessor.Count() > j)
            {
                СвЮЛ = new ФайлДокументСвРеоргЮЛПрисСвЮЛ();
                if (preemPredcessor[j].RULObj.Any() && !preemPredcessor[j].RULObj[0].RUL.OGRN.IsEmpty() && !preemPredcessor[j].RULObj[0].RUL.INN.IsEmpty())
                {
                    СвЮЛ.ОГРН = preemPredcessor[j].RULObj[0].RUL.OGRN.AsString;
                    СвЮЛ.ИННЮЛ = preemPredcessor[j].RULObj[0].RUL.INN.AsString;
                }
                else
                    errMes += "!!!!!!!" + Environment.NewLine;
                if (!preemPredcessor[j].Grn12003.IsEmpty())
                {
                    СвЮЛ.ГРН = preemPredcessor[j].Grn12003.AsString;
                }

                if (preemPredcessor[j].ClosedSved.Any())
                    if (preemPredcessor[j].ClosedSved[0].IdStatus.Value == 1)
                    {
                        СвЮЛ.ОгрДосСвSpecified = true;
                        СвЮЛ.ОгрДосСв = ФайлДокументСвРеоргЮЛПрисСвЮЛОгрДосСв.Item1;
                    }
            }
            var preemReorgAO = new List<CsrObjects.RecordPreem>();
            preemReorgAO.AddRange(ul.Preem.Where(r => r.IdVidObj.Value == 100121));
            if (preemReorgAO.Count() > j)
            {
                СвЮЛРазВыд = new ФайлДокументСвРеоргЮЛПрисСвЮЛРазВыд();
                СвЮЛРазВыд.НаимЮЛПолн = preemReorgAO[j].NamePreemAO.AsString;
                if (preemReorgAO[j].VidReorg.Value == 3)
                    СвЮЛРазВыд.КодФормРеоргСозд = ФайлДокументСвРеоргЮЛПрисСвЮЛРазВыдКодФормРеоргСозд.Item3;
                else if (preemReorgAO[j].VidReorg.Value == 4)
                    СвЮЛРазВыд.КодФормРеоргСозд = ФайлДокументСвРеоргЮЛПрисСвЮЛРазВыдКодФормРеоргСозд.Item4;
                else
                    errMes += "!!!!!!!???" + Environment.NewLine;

                if (!preemReorgAO[j].OGRNPreemAO.IsEmpty()  && !preemReorgAO[j].INNPreemAO.IsEmpty())
                {
                    СвЮЛРазВыд.ОГРН = preemReorgAO[j].OGRNPreemAO.AsString;
                    СвЮЛРазВыд.ИННЮЛ = preemReorgAO[j].INNPreemAO.AsString;
                }
                else
                    errMes += "!!!!!!!" + Environment.NewLine;

                if (!preemReorgAO[j].Grn12003.IsEmpty())
                {
                    СвЮЛРазВыд.ГРН = preemReorgAO[j].Grn12003.AsString;
                }
                if (preemReorgAO[j].ClosedSved.Any())
                    if (preemReorgAO[j].ClosedSved[0].IdStatus.Value == 1)
                    {
                        СвЮЛРазВыд.ОгрДосСвSpecified = true;
                        СвЮЛРазВыд.ОгрДосСв = ФайлДокументСвРеоргЮЛПрисСвЮЛРазВыдОгрДосСв.Item1;
                    }
            }
        }
    }
}
