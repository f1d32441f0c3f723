/*
 * Edits a legal-entity location record: an address sub-record plus a hidden group with a
 * change-reason selector and a description of the existing object. The ShowIzm property shows or
 * hides that group. When ShowIzm is on, the reason value chosen decides whether the address and
 * the description are shown and whether the address is required. SetChildGVxod attaches the reason
 * handler after the base binding and runs it once, so the layout matches the loaded data.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditFIASRmoWithChange_ : VxEditRecord_
	{
		public VxEditFIASRmo_ vxEditFIASRmo1;
		public VxEditRecord_ vxEditRecord8;
		public VxEditString_ vxEditString8;
		public VxEditCase_ vxEditCase8;
		/// <summary>
		/// Holds the value for the ShowIzm getter, because the setter also pushes the value to the
		/// control and to vxEditRecord8.
		/// </summary>
		bool _ShowIzm;

		public VxEditFIASRmoWithChange_(IValidator control, Validator parent): 
			base(control, parent)
		{

			// The address starts optional. The reason handler later turns CanBeEmpty on or off.
			vxEditFIASRmo1 = new VxEditFIASRmo_(control?.FindControl("vxEditFIASRmo1", true), this)
			{
				CSRControlName = "Место нахождения ЮЛ",
				CSRCaptionPoint = "",
				CSRCaption = "Место нахождения ЮЛ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditFIASRmo1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditFIASRmo1", vxEditFIASRmo1);

			// The reason group starts invisible, and the ShowIzm setter later sets its
			// IsVisibleEnabled.
			vxEditRecord8 = new VxEditRecord_(control?.FindControl("vxEditRecord8", true), this)
			{
				CSRControlName = "",
				CSRCaptionPoint = "",
				CSRCaption = "",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = false,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditRecord8",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditRecord8", vxEditRecord8);

			vxEditString8 = new VxEditString_(control?.FindControl("vxEditRecord8", true).FindControl("vxEditString8", true), vxEditRecord8)
			{
				CSRControlName = " Информация об имеющемся  объекте ",
				CSRCaptionPoint = "",
				CSRCaption = "Информация об имеющемся \r\nобъекте ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditString8",
				CSRRecordFieldName = "DescObjBef",
				CSRCaptionInvisible = false
			};
			vxEditRecord8.Controls.Add("vxEditString8", vxEditString8);

			// The reason selector is bound to IdStatus and is required. Its integer value selects
			// a case in the handler below.
			vxEditCase8 = new VxEditCase_(control?.FindControl("vxEditRecord8", true).FindControl("vxEditCase8", true), vxEditRecord8)
			{
				CSRControlName = " Причина внесения  сведений",
				CSRCaptionPoint = "",
				CSRCaption = "Причина внесения \r\nсведений",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditCase8",
				CSRRecordFieldName = "IdStatus",
				CSRCaptionInvisible = false
			};
			vxEditRecord8.Controls.Add("vxEditCase8", vxEditCase8);

			CSRControlName = "2 Сведения о юридическом лице";
			CSRCaptionPoint = "2";
			CSRCaption = "Сведения о юридическом лице";
			CSRRecordType = "CSRObjectMiner";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0L;
			CSRRecordFilterValue1 = 0L;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "AdrObj";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditFIASRmoWithChange";
			// ShowIzm is set after vxEditRecord8 exists, because the setter dereferences it.
			ShowIzm = false;
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = true;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}

		/// <summary>
		/// Sets the stored flag, forwards the value through SetControlProperty, and switches the
		/// reason group's visibility and enabled state together.
		/// </summary>
		[ValidatorProperty]
		public bool ShowIzm
		{
			get { return _ShowIzm; }
			set 
			{
				SetControlProperty("ShowIzm", value);
				_ShowIzm = value; 
				vxEditRecord8.IsVisibleEnabled = value; 
			}
		}

		/// <summary>
		/// The handler is attached after the base has bound the children, so vxEditCase8.Field
		/// refers to bound data.
		/// </summary>
		public override bool SetChildGVxod()
		{
			var res = base.SetChildGVxod();
			vxEditCase8.ValueChanged = vxEditCase8_ValueChanged;
			// Calling the handler with a null sender applies the layout for the loaded value
			// immediately, without waiting for a change.
			vxEditCase8_ValueChanged(null);
			return res;
		}

		/// <summary>
		/// Does nothing when ShowIzm is false or the selector has no field, so the visibility set
		/// earlier stays as it is.
		/// </summary>
		private void vxEditCase8_ValueChanged(object sender)
		{
			if (vxEditCase8 != null &&
				vxEditCase8.Field != null &&
				ShowIzm)
			{
				// Value 1 requires the address and hides the description. Value 2 shows both and
				// requires the address. Value 3 shows only the description and makes the address
				// optional. Any other value hides both and makes the address optional.
				switch (vxEditCase8.Field.AsInt)
				{
					case 1:
						vxEditString8.IsVisible = false;
						vxEditFIASRmo1.IsVisibleEnabled = true;
						vxEditFIASRmo1.CanBeEmpty = false;
						break;

					case 2:
						vxEditString8.IsVisible = true;
						vxEditFIASRmo1.IsVisibleEnabled = true;
						vxEditFIASRmo1.CanBeEmpty = false;
						break;

					case 3:
						vxEditString8.IsVisible = true;
						vxEditFIASRmo1.IsVisibleEnabled = false;
						vxEditFIASRmo1.CanBeEmpty = true;
						break;

					default:
						vxEditString8.IsVisible = false;
						vxEditFIASRmo1.IsVisibleEnabled = false;
						vxEditFIASRmo1.CanBeEmpty = true;
						break;
				}
			}
		}
	}
}
