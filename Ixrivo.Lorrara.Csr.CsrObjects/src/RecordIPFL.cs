/*
 * Record with two sets of name fields, sex, birth data, INN and FID. It adds one check to the base
 * validation: at least one of FamFL, NameFL or OtchFL must be filled.
 */
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// ИП ФЛ
	/// </summary>
	public class RecordIPFL: RecordRegHist
	{
		public readonly StringField FamFL = new StringField(DescTableIPFL.FamFL);
		public readonly StringField NameFL  = new StringField(DescTableIPFL.NameFL);
		public readonly StringField OtchFL = new StringField(DescTableIPFL.OtchFL);
		public readonly StringField FamLat = new StringField(DescTableIPFL.FamLat);
		public readonly StringField NameLat  = new StringField(DescTableIPFL.NameLat);
		public readonly StringField OtchLat = new StringField(DescTableIPFL.OtchLat);
		public readonly IntFieldSpr IdSex = new IntFieldSpr(DescTableIPFL.IdSex);
		public readonly DateField Birthday = new DateField(DescTableIPFL.Birthday);
		public readonly StringField Birthplace = new StringField(DescTableFL.Birthplace);
		public readonly StringField BirthRegion = new StringField(DescTableFL.BirthRegion);
		public readonly StringField INN = new StringField(DescGR.INNFL);
		public readonly LongField FID = new LongField(DescBase.FID);
		
		public RecordIPFL(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
		{
			// Registration order differs from declaration order, because BirthRegion is added
			// last.
			AddField(FamFL);
			AddField(NameFL);
			AddField(OtchFL);
			AddField(FamLat);
			AddField(NameLat);
			AddField(OtchLat);
			AddField(IdSex);
			AddField(Birthday);
			AddField(Birthplace);
			AddField(INN);
			AddField(FID);
			AddField(BirthRegion);
		}
		public override ValidateRes Validate(List<ValidateError> errors, string path, bool oldNames)
		{
			// Base validation runs first, and any errors it adds stay in the list whatever this
			// method returns.
			ValidateRes res = base.Validate(errors, path, oldNames);
			// Returns the base result when NotValidateSpr is set or any name part is filled. Only
			// a record with all three parts empty goes on to the error.
			if (NotValidateSpr || !(FamFL.IsEmpty() && NameFL.IsEmpty() && OtchFL.IsEmpty()))
			{
				return res;
			}

			// With all three parts empty and NotValidateSpr false, the method adds error 208 and
			// returns Error, even if the base returned success.
			errors.Add(new ValidateError(Description.ErrorName(oldNames), 208));
			return ValidateRes.Error;
		}
	}
}
