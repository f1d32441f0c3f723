using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПРАВОЧНИК видов или типов записей регионального ГИС ЗАГС, по которым могут поступать сведения".
	/// </summary>
	[Serializable] 
	public class RecordSpVidPost : CSRDictRecordSpr
	{
		/// <summary>
		/// IdVidPost is the key and Name the value; SSPD is an extra string attribute.
		/// </summary>
		public readonly IntField IdVidPost = new IntField(DescDictSpVidPost.IdVidPost);
		public readonly StringField Name = new StringField(DescDictSpVidPost.Name);
		public readonly StringField SSPD = new StringField(DescDictSpVidPost.SSPD);
		public RecordSpVidPost() : base(DescDictSpVidPost.Description)
		{
			KeyField = IdVidPost;
			ValueField = Name;
			AddField(IdVidPost);
			AddField(Name);
			AddField(SSPD);
		}
	}
	
	[Serializable]
	public class CSRDictSpVidPost : CSRDictBase<RecordSpVidPost>
	{
		public CSRDictSpVidPost() : base(DescDictSpVidPost.Description)
		{
		}

		/// <summary>
		/// Creates an empty record for the base dictionary to populate.
		/// </summary>
		public override RecordSpVidPost GetNewRec()
		{
			return new RecordSpVidPost();
		}
	}
}
