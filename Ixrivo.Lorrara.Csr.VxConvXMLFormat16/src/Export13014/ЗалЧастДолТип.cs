namespace Export13014 {
    using System.Linq;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ЗалЧастДолТип {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ЗалЧастДолТипДогЗал ДогЗал;
        
        [System.Xml.Serialization.XmlElementAttribute("СвЗалДер", Order=1)]
        public ЗалЧастДолТипСвЗалДер[] СвЗалДер;
        
        [System.Xml.Serialization.XmlElementAttribute("СвУправЗал", Order=2)]
        public ЗалЧастДолТипСвУправЗал[] СвУправЗал;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ЗалЧастДолТипПричВнСв ПричВнСв;

		public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya zd, ref string errMes)
		{
			ПричВнСв = ЗалЧастДолТипПричВнСв.Item1;
			
			switch (zd.IdStatus.Value)
			{
				case 1:
					ПричВнСв = ЗалЧастДолТипПричВнСв.Item1;
					break;
				case 2:
					ПричВнСв = ЗалЧастДолТипПричВнСв.Item3;
					break;
				case 3:
					ПричВнСв = ЗалЧастДолТипПричВнСв.Item2;
					break;
				default:
					errMes += "Не выбрана причина изменений данных о залоге доли" + System.Environment.NewLine;
					return;
			}		
			
			ДогЗал = new ЗалЧастДолТипДогЗал();
			ДогЗал.ДатаДог = zd.DtDogovor.AsString;
			ДогЗал.НомерДог = zd.NomDogovor.AsString;			
			ДогЗал.СвНотариус = new ЗалЧастДолТипДогЗалСвНотариус();
            ДогЗал.СвНотариус.ФИОНотариус = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип();
			ДогЗал.СвНотариус.ФИОНотариус.Fill(ref zd.Notary, ref errMes);
			
			if (zd.ZalogoDerjatel.Any())
			{
				int cnt = zd.ZalogoDerjatel.Count();
				СвЗалДер = new ЗалЧастДолТипСвЗалДер[cnt];
				
				for (int i = 0; i < cnt; i ++)
				{
					СвЗалДер[i] = new ЗалЧастДолТипСвЗалДер();
					СвЗалДер[i].Fill(zd.ZalogoDerjatel[i], ref errMes);
				}
			}
			
			if (zd.ZalogUpr.Any())
			{
				int cnt = zd.ZalogUpr.Count();
				СвУправЗал = new ЗалЧастДолТипСвУправЗал[cnt];
				
				for (int i = 0; i < cnt; i ++)
				{
					СвУправЗал[i] = new ЗалЧастДолТипСвУправЗал();
					СвУправЗал[i].Fill(zd.ZalogUpr[i], ref errMes);
				}
			}						
		}
    }
}
