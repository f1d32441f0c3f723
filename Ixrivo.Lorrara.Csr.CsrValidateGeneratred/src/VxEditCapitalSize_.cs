/*
 * Checks a masked money amount that may carry an optional fraction of a rouble, kept in numerator
 * and denominator fields of the same record. SetChildGVxod binds Field2 to the numerator and
 * Field3 to the denominator by name; failure sets Error and returns false. AfterValidate runs only
 * past a non-error base result and a non-empty value. It requires both fraction parts or neither,
 * rejects mixing kopecks with a fraction, and rejects a numerator above the denominator.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.SharedTypes;
using System;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditCapitalSize_ : VxEditStringMask_
	{
		public VxEditCapitalSize_(IValidator control, Validator parent)
			: base(control, parent)
		{
			this.CSRControlName = "0 lCaption";
			this.CSRCaptionPoint = "0";
			base.CSRCaption = "lCaption";
			base.CSRRecordType = "";
			base.CSRRecordFilterByParent = false;
			base.CSRRecordFilterByParent2 = false;
			base.CSRRecordFilterField = "";
			base.CSRRecordFilterField2 = "";
			base.CSRRecordFilterValue = 0L;
			base.CSRRecordFilterValue1 = 0L;
			base.CSRRecordFilterValue2 = "";
			base.CSRRecordName = "";
			base.CSRScipGVxod = false;
			base.IsVisible = true;
			base.CSRSkipValidate = false;
			base.CanBeEmpty = false;
			base.Enabled = true;
			base.Name = "VxEditCapitalSize";
			// Same mask as the Summa editor in VxEditCapital_.
			this.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
			base.CSRCaptionInvisible = false;
		}
		
		public override bool IsEmpty()
		{
			// Empty when the main field is missing or empty and the numerator is missing, or both
			// fraction fields are empty; a missing denominator counts as empty.
			return (base.Field == null || base.Field.IsEmpty()) && (base.Field2 == null || (base.Field2.IsEmpty() && (base.Field3 == null || base.Field3.IsEmpty())));
		}
		
		public override bool SetChildGVxod()
		{
			bool result;
			// Field2 and Field3 are bound only if the base binding succeeds.
			if (!base.SetChildGVxod())
			{
				result = false;
			}
			else
			{
				base.Field2 = base.Record.FieldByName(DescTableCapital.SummaChisl.Name, false);
				if (base.Field2 == null)
				{
					// The message is built from the caption point, caption, record name and the
					// missing field's name.
					base.Error = string.Concat(new string[]
					{
						" Не определено поле ",
						this.CSRCaptionPoint,
						".",
						base.CSRCaption,
						"-",
						base.CSRRecordName,
						".",
						DescTableCapital.SummaChisl.Name
					});
					result = false;
				}
				else
				{
					// The denominator is looked up only once the numerator has been found.
					base.Field3 = base.Record.FieldByName(DescTableCapital.SummaZnam.Name, false);
					if (base.Field3 == null)
					{
						base.Error = string.Concat(new string[]
						{
							" Не определено поле ",
							this.CSRCaptionPoint,
							".",
							base.CSRCaption,
							"-",
							base.CSRRecordName,
							".",
							DescTableCapital.SummaZnam.Name
						});
						result = false;
					}
					else
					{
						result = true;
					}
				}
			}
			return result;
		}
		
		public override ValidateRes AfterValidate()
		{
			ValidateRes validateRes = base.AfterValidate();
			ValidateRes result;
			// A base error or an empty value returns the base result unchanged, skipping all
			// fraction checks.
			if (validateRes == ValidateRes.Error || validateRes == ValidateRes.Error || this.IsEmpty())
			{
				result = validateRes;
			}
			else
			{
				if (base.Field2 == null)
				{
					base.SetValidateRes(ValidateRes.Error, "Не задано поле хранения");
					return ValidateRes.Error;
				}
				string mess = "";
				// The numerator is validated first; on failure its message is reported and the
				// denominator is not checked.
				ValidateRes validateRes2 = base.Field2.Validate(ref mess);
				if (validateRes2 != ValidateRes.Ok)
				{
					base.SetValidateRes(validateRes2, mess);
					result = validateRes2;
				}
				else
				{
					validateRes2 = base.Field3.Validate(ref mess);
					if (validateRes2 != ValidateRes.Ok)
					{
						base.SetValidateRes(validateRes2, mess);
						result = validateRes2;
					}
					else
					{
						// Exactly one fraction part filled is an error: 1 with an empty
						// denominator fails, and both empty passes.
						if ((base.Field2.IsEmpty() && !base.Field3.IsEmpty()) || (!base.Field2.IsEmpty() && base.Field3.IsEmpty()))
						{
							base.SetValidateRes(ValidateRes.Error, "Некорректная дробь");
							result = ValidateRes.Error;
						}
						else
						{
							if (!base.Field2.IsEmpty() && !base.Field3.IsEmpty())
							{
								// When a fraction is given, a comma after the first character of
								// the main text counts as kopecks, so "100,50" with 1/2 fails.
								if (!base.Field.IsEmpty() && base.Field.AsString.IndexOf(',') > 0)
								{
									base.SetValidateRes(ValidateRes.Error, "Не допускается одновременное введение копеек и дробной части рубля");
									return ValidateRes.Error;
								}
								// An improper fraction fails: 3/2 is rejected, 1/2 and 2/2 pass.
								if (base.Field2.AsInt > base.Field3.AsInt)
								{
									base.SetValidateRes(ValidateRes.Error, "Некорректная дробь - числитель больше знаменателя");
									return ValidateRes.Error;
								}
							}
							// If every check passes, the base validation result is returned.
							result = validateRes;
						}
					}
				}
			}
			return result;
		}
	}
}
