/*
 * Ties a validator to one named field of a record and routes clearing, emptiness checks and
 * validation through that field. AfterSetGVxod requires a field name and, when Record is null,
 * takes it from Table. SetChildGVxod resolves Field by name from Record, setting Error and
 * returning false on failure.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	using System;
	using Ixrivo.Lorrara.Csr.CsrObjects;
	using Ixrivo.Lorrara.Csr.CsrValidate;

	public class VxEditField_ : Validator
	{
		private string _CSRRecordFieldName = null;
		public VxEditField_(IValidator control, Validator parent)
			: base(control, parent)
		{}

		[ValidatorProperty()]
		public string CSRRecordFieldName
		{
			get { return _CSRRecordFieldName; }
			set { _CSRRecordFieldName = value; }
		}

		public override void Clear()
		{
			if (Field != null && Control != null) Field.Clear();
			base.Clear();
		}
		public override bool IsEmpty()
		{
			// A hidden but enabled control counts as empty here and passes AfterValidate
			// unchecked.
			if (!IsVisible && Enabled) return true;
			if (Field == null) return false;
			return Field.IsEmpty();
		}
		public override ValidateRes AfterValidate()
		{
			if (!IsVisible && Enabled) return ValidateRes.Ok;
			if (Field == null)
			{
				SetValidateRes(ValidateRes.Error, "Не задано поле хранения" + Error);
				return ValidateRes.Error;
			}
			string PropValue = "";
			// PropValue receives the text handed to SetValidateRes whenever the result is not Ok.
			ValidateRes Rs =  Field.Validate(ref PropValue);
			if (Rs != ValidateRes.Ok)
			{
				SetValidateRes(Rs, PropValue);
				return Rs;
			}
			return ValidateRes.Ok;
		}
		public override bool SetChildGVxod()
		{
			this.Field = this.Record.FieldByName(CSRRecordFieldName, false);
			if (Field == null)
			{
				this.Error = this.CSRControlName + ":Не найдено поле" + this.CSRRecordName + "." + CSRRecordFieldName;
				return false;
			}
			return true;
		}
		public override  bool AfterSetGVxod()
		{
			if (string.IsNullOrEmpty(CSRRecordFieldName))
			{
				this.Error = CSRControlName + ":не задано поле" + Environment.NewLine;
				return false;
			}
			try
			{
				if (Record == null && Table != null)
					Record = Table.RecordCount() == 0 ? Table.Append() : Table.GetRecord(0);
				if (Record == null)
				{
					this.Error = CSRControlName + ":не определена запись " + Environment.NewLine;
					return false;
				}
			}
			catch (Exception)
			{
				Error = CSRControlName + ":Системный сбой на поле " + CSRRecordName + "." + CSRRecordFieldName;
				return false;
			}
			// Base checks run only once the field name and record are settled.
			return base.AfterSetGVxod();
		}

	}

}
