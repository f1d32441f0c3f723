/*
 * Defines the dictionary of register kinds and matching document kinds as an eight-field record
 * keyed by IdVidReg with NameReg as its value, and a container that creates such records through
 * GetNewRec.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПРАВОЧНИК видов реестров и соответствующих видов документов от и для СВЗР".
	/// </summary>
	[Serializable] 
	public class RecordSpVidReg_SVZR : CSRDictRecordSpr
	{
		public readonly IntField IdVidReg = new IntField(DescDictSpVidReg_SVZR.IdVidReg);
		public readonly StringField NameReg = new StringField(DescDictSpVidReg_SVZR.NameReg);
		/// <summary>
		/// SvzrOut, SvzrIn, SPVZ, IdVidDok, PrzMy and OutVidDok are all string fields with no key,
		/// value or code role; IdVidDok is a StringField here.
		/// </summary>
		public readonly StringField SvzrOut = new StringField(DescDictSpVidReg_SVZR.SvzrOut);
		public readonly StringField SvzrIn = new StringField(DescDictSpVidReg_SVZR.SvzrIn);
		public readonly StringField SPVZ = new StringField(DescDictSpVidReg_SVZR.SPVZ);
		public readonly StringField IdVidDok = new StringField(DescDictSpVidReg_SVZR.IdVidDok);
		public readonly StringField PrzMy = new StringField(DescDictSpVidReg_SVZR.PrzMy);
		public readonly StringField OutVidDok = new StringField(DescDictSpVidReg_SVZR.OutVidDok);
		public RecordSpVidReg_SVZR() : base(DescDictSpVidReg_SVZR.Description)
		{
			// Key and value are assigned first, then all eight fields are added in declaration
			// order; no code field is set.
			KeyField = IdVidReg;
			ValueField = NameReg;
			AddField(IdVidReg);
			AddField(NameReg);
			AddField(SvzrOut);
			AddField(SvzrIn);
			AddField(SPVZ);
			AddField(IdVidDok);
			AddField(PrzMy);
			AddField(OutVidDok);
		}
	}
	
	[Serializable]
	public class CSRDictSpVidReg_SVZR : CSRDictBase<RecordSpVidReg_SVZR>
	{
		public CSRDictSpVidReg_SVZR() : base(DescDictSpVidReg_SVZR.Description)
		{
		}

		public override RecordSpVidReg_SVZR GetNewRec()
		{
			return new RecordSpVidReg_SVZR();
		}
	}
}
