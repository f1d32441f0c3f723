using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Организация-отправитель
	/// </summary>
	public class RecordGOtprOM : RecordRegObj
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		///<param name="desc">Описание таблицы</param> 
		///<param name="rootCSRObject">Корневая запись</param> 
		public RecordGOtprOM(DescTable desc, CSRObject rootCSRObject)
		: base(desc, rootCSRObject)
		{
			// Kind code for a sending organisation, set before the linked tables receive IdVidObj.
			// Unlike the operator, these tables get null where the operator passes IdZap.
			IdVidObj.Value = 70303;
			ULObj = new LinkedTable<RecordULObj>(Num, IdVidObj, 0, DescTableULObj.DescriptionMN.Name, DescTableULObj.DescriptionMN, null);
			IPObj = new LinkedTable<RecordIPObj>(Num, IdVidObj, 0, DescTableIPObj.DescriptionMN.Name, DescTableIPObj.DescriptionMN, null);
	        
			// Contact fields are registered first, then the linked legal-entity and foreign-person
			// tables.
			AddField(EMail);
			AddField(Phone);
			AddField(IdVidOtpr);
	        
			AddTable(ULObj);
			AddTable(IPObj);

        }

        /// <summary>
		/// Таблица с юр.лицами
		/// </summary>
		public LinkedTable<RecordULObj> ULObj;

		/// <summary>
		/// Таблица с иностранными лицами
		/// </summary>
		public LinkedTable<RecordIPObj> IPObj;

	    /// <summary>
        /// Получает строку инициализации для OleDB-подключения к старому ЕГРП
        /// </summary>
        /// <param name="prefix">Префикс для полей в таблицах</param>
        public override string GetOldDBQueryString(string prefix)
	    {
	        // Defers entirely to the base implementation.
	        return base.GetOldDBQueryString(prefix);
	    }

        /// <summary>
        /// Вид организации-отправителя
        /// </summary>
        public readonly IntField IdVidOtpr = new IntField(DescTableGOtprMN.IdVidOtpr);

		/// <summary>
		/// EMail
		/// </summary>
		public readonly StringField EMail = new StringField(DescTableGOtprMN.EMail);

		/// <summary>
		/// Телефон
		/// </summary>
		public readonly StringField Phone = new StringField(DescTableGOtprMN.Phone);

		/// <summary>
		/// Возвращает справочную строку об объекте
		/// </summary>
		public override string ToString()
		{
			string s = "";
			// One non-empty entry is enough to enter the branch, and then the last entry is taken.
			// When both sources give text, the two strings are concatenated with no separator.
			if (ULObj.Any(r => r.ToString() != ""))
			{
				s = ULObj.Last().ToString();
			}
			if (IPObj.Any(r => r.ToString() != ""))
			{
				s += IPObj.Last().ToString();
			}
			
			return s;
		}

        /// <summary>
		/// Изменения номера объекта
		/// </summary>
		/// <param name="nyNum">Новый номер</param> 
		/// <param name="lev">Уровень локализации</param>
		public override void ChangeNum(int nyNum, int lev=0)
		{
			// Zero is rejected before anything changes.
			if (nyNum == 0)
			{
				throw new System.Exception("Новый номер объекта не может быть равен 0");
			}
            // Either a miner root or an operator root is accepted. Any other root throws before
            // renumbering starts.
            CSRObject rootCSRObj = null;
            if (RootCSRObject is CSRObjectMiner)
			{
                rootCSRObj = (CSRObjectMiner)RootCSRObject;
			}
            if (RootCSRObject is CSRObjectOperator)
            {
                rootCSRObj = (CSRObjectOperator)RootCSRObject;
            }
            if (rootCSRObj == null)
			{ 
				throw new System.Exception("Не задан RootCSRObject для таблицы " + ObjName);
			}
			// Linked entries take the new number before the record's own Num changes.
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
