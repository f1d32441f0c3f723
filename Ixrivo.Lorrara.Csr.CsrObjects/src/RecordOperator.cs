using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Оператор майнинг-пула
	/// </summary>
	[System.Serializable]
	public class RecordOperator : RecordRegObj
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		///<param name="desc">Описание таблицы</param> 
		///<param name="rootCSRObject">Корневая запись</param> 
		public RecordOperator(DescTable desc, CSRObject rootCSRObject)
		: base(desc, rootCSRObject)
		{
			// Kind code for a mining-pool operator. It is set before the linked tables are built,
			// because each of them receives IdVidObj together with Num.
			IdVidObj.Value = 70004;
			AdrObj = new LinkedAdrObj(Num, IdVidObj);
            // The operator's own IdZap is passed to its legal-entity and foreign-person tables.
            // The sending organisation passes null at this position instead.
            ULObj = new LinkedTable<RecordULObj>(Num, IdVidObj, 0, DescTableULObj.DescriptionMN.Name, DescTableULObj.DescriptionMN, IdZap);
			IPObj = new LinkedTable<RecordIPObj>(Num, IdVidObj, 0, DescTableIPObj.DescriptionMN.Name, DescTableIPObj.DescriptionMN, IdZap);
		
			// Each declared member is registered once here. A new field or table needs its own
			// AddField or AddTable call to become part of the record.
			AddField(IdStatus);
			AddTable(IPObj);
			AddTable(ULObj);
			AddTable(AdrObj);
			AddField(DescObjBef);
		}

		

		/// <summary>
		/// Статус
		/// </summary>	
		public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);

		/// <summary>
		/// Таблица с сведениями об расположении оператора майнинг-пула
		/// </summary>
		public LinkedAdrObj AdrObj;

		/// <summary>
		/// Таблица с юр.лицами
		/// </summary>
		public LinkedTable<RecordULObj> ULObj;

		/// <summary>
		/// Таблица с иностранными лицами
		/// </summary>
		public LinkedTable<RecordIPObj> IPObj;

		/// <summary>
		/// Строка№1 информации о владельце МН
		/// </summary>
		public readonly StringField DescObjBef = new StringField(DescTableMN.DescObjBef);
        
		/// <summary>
		/// Возвращает справочную строку об объекте
		/// </summary>
		public override string ToString()
		{
			// Tries the last legal entity first, then the last foreign person, then the free-text
			// owner line. An entry whose own string is empty falls through to the next source. An
			// empty string is returned when no source gives text.
			if (ULObj.Any() && ULObj.Last().ToString() != "")
			{
				return ULObj.Last().ToString();
			}
		    if (IPObj.Any() && IPObj.Last().ToString() != "")
		    {
		        return IPObj.Last().ToString();
		    }
		    if (!DescObjBef.IsEmpty())
		    {
		        return DescObjBef.Value;
            }
		    return "";
		}

        /// <summary>
		/// Изменения номера объекта
		/// </summary>
		/// <param name="nyNum">Новый номер</param> 
		/// <param name="lev">Уровень локализации</param>
		public override void ChangeNum(int nyNum, int lev=0)
		{
			// Zero is rejected before anything changes, so a failed call leaves every number
			// untouched.
			if (nyNum == 0)
			{
				throw new System.Exception("Новый номер объекта не может быть равен 0");
			}
            // Only a CSRObjectMiner root is accepted. Any other root, or none at all, throws
            // before any child is renumbered.
            if (!(RootCSRObject is CSRObjectMiner))
		    {
                throw new System.Exception("Не задан RootCSRObject для таблицы " + ObjName);
		    }
            // Children are renumbered before the record itself. Addresses keep the number in
            // NumOper rather than in Num.
            foreach (RecordAdrMining adr in AdrObj)
			{
				adr.NumOper.Value = nyNum;
			}
			foreach (RecordULObj ul in ULObj)
			{
				ul.Num.Value = nyNum;
			}
			foreach (RecordIPObj ip in IPObj)
			{
				ip.Num.Value = nyNum;
			}
            Num.Value = nyNum;
		}

	}

}
