/*
 * Describes a string field that, after the base string checks pass, must also pass the OGRN check.
 * An optional empty value skips that check. An OGRN failure is logged and returned as a warning,
 * not a hard failure.
 */
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{	
	/// <summary>
	/// Строковое поле со справочником ведомственных организаций
	/// </summary>
	public class DescNZOMField : DescStringField 
	{
		public DescNZOMField(string name,
							 string oldname,
							 string roroname,
							 string annotation,
							 int minlenth,
							 int maxlenth,
							string defaultvalue = "",

							DescrFlags flags = DescrFlags.None)
			: base(name, oldname,roroname,annotation, minlenth, maxlenth, defaultvalue, flags)
		{ }

		public override ValidateRes Validate(string value, List<ValidateError> errors, string path, bool oldNames)
		{
			ValidateRes res = base.Validate(value, errors, path, oldNames);
			if (res != ValidateRes.Ok)
				return res;
			if (string.IsNullOrEmpty(value) && MinLen == 0)
				return ValidateRes.Ok;

			string sResult = BasicChecks.CheckOGRN(value);
			if (sResult == "")
				return ValidateRes.Ok;
			 // The error type follows the AlwaysMandatory flag: 402 when it is set, otherwise the
			 // format error 602. The checker's message goes with it.
			 errors.Add(new ValidateError(this.Flags, path + "." + ErrorName(oldNames), Flags.HasFlag(DescrFlags.AlwaysMandatory) ? ErrorTypes.ErrorAlwaysMandatory_402 : ErrorTypes.ErrorFormat_602, value, sResult));
			return ValidateRes.Warning;
		}
	}
}
