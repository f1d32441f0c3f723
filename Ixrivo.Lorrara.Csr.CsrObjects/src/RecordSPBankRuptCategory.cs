/*
 * Defines the bankruptcy-category dictionary as a five-field record and its dictionary container,
 * both bound to DescDictSPBankRuptCategory.Description; the container's GetNewRec returns a fresh
 * RecordSPBankRuptCategory on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	[Serializable]
	public class RecordSPBankRuptCategory : CSRDictRecordSpr
	{
		public readonly IntField ID = new IntField(DescDictSPBankRuptCategory.ID);
		public readonly StringField Category = new StringField(DescDictSPBankRuptCategory.Category);
		public readonly StringField BankRuptCategory = new StringField(DescDictSPBankRuptCategory.BankRuptCategory);
		/// <summary>
		/// IsUl and IsFl are integer columns that take no key, code or value role.
		/// </summary>
		public readonly IntField IsUl = new IntField(DescDictSPBankRuptCategory.IsUl);
		public readonly IntField IsFl = new IntField(DescDictSPBankRuptCategory.IsFl);

		public RecordSPBankRuptCategory() : base(DescDictSPBankRuptCategory.Description)
		{
			// ID serves as both key and code, and the value field is Category, not
			// BankRuptCategory.
			KeyField = ID;
			KodeField = ID;
			ValueField = Category;
			

			AddField(ID);
			AddField(Category);
			AddField(BankRuptCategory);
			AddField(IsUl);
			AddField(IsFl);
		}
	}
	
	[Serializable]
	public class CSRDictSPBankRuptCategory : CSRDictBase<RecordSPBankRuptCategory>
	{
		public CSRDictSPBankRuptCategory() : base(DescDictSPBankRuptCategory.Description)
		{
		}

		public override RecordSPBankRuptCategory GetNewRec()
		{
			return new RecordSPBankRuptCategory();
		}
	}
}
