/*
 * Builds the validator tree for one supply-point record. The constructor creates each child
 * validator, binds it to the same-named control found under the given control, and registers it in
 * the Controls of its parent record; only then does it set this record's own settings. Two nested
 * records group the children: vxEditRecord1 holds eDolgn and vxEditINN, and vxEditRecord8 holds
 * vxEditString8 and vxEditCase8. ShowIzm sets vxEditRecord8's IsVisibleEnabled and also gates
 * vxEditCase8_ValueChanged. Once SetChildGVxod has wired that handler, each value of vxEditCase8
 * decides which of the other fields are shown and which are required.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditTochkaPost_ : VxEditRecord_
    {
        /// <summary>
        /// Groups eDolgn and vxEditINN. Case 1 of the handler makes this group required and case 2
        /// makes it optional.
        /// </summary>
        public VxEditRecord_ vxEditRecord1;
        public VxEditString_ eDolgn;
        public VxEditStringMask_ vxEditINN;
        public VxEditStringMask_ vxEditPower;
        public VxEditString_ vxEditString1;
        /// <summary>
        /// Created with IsVisible false. The ShowIzm setter writes its IsVisibleEnabled.
        /// </summary>
        public VxEditRecord_ vxEditRecord8;
        public VxEditString_ vxEditString8;
        public VxEditCase_ vxEditCase8;
        
		/// <summary>
		/// Backing field for ShowIzm. vxEditCase8_ValueChanged does nothing while it is false.
		/// </summary>
		private bool _ShowIzm;
		private bool _ShowPower;

		/// <summary>
		/// The children are created before the record-level assignments because the ShowIzm setter
		/// dereferences vxEditRecord8. Assigning ShowIzm before vxEditRecord8 is built would throw
		/// a NullReferenceException. When control is null, each chain such as
		/// control?.FindControl(...).FindControl(...) yields null as a whole, so every child is
		/// built without a bound control.
		/// </summary>
		public VxEditTochkaPost_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
        {


			vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true), this){CSRControlName = "Сетевая организация", CSRCaptionPoint = "", CSRCaption = "Сетевая организация", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxEditRecord1", vxEditRecord1);
			// Found in two steps, first the vxEditRecord1 control and then eDolgn inside it. It is
			// registered in vxEditRecord1.Controls rather than in this record's Controls, matching
			// that nesting.
			eDolgn = new VxEditString_(control?.FindControl("vxEditRecord1", true).FindControl("eDolgn", true), vxEditRecord1){CSRControlName = " Наименование  сетевой организации", CSRCaptionPoint = "", CSRCaption = "Наименование \r\nсетевой организации", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eDolgn", CSRRecordFieldName = "NetWorkOrgName", CSRCaptionInvisible = false};
			vxEditRecord1.Controls.Add("eDolgn", eDolgn);
			// The mask has thirteen n positions, and the value maps to NetWorkOrgOGRN.
			vxEditINN = new VxEditStringMask_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditINN", true), vxEditRecord1){CSRControlName = " ОГРН сетевой организации", CSRCaptionPoint = "", CSRCaption = "ОГРН сетевой организации", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditINN", Mask = "nnnnnnnnnnnnn", CSRRecordFieldName = "NetWorkOrgOGRN", CSRCaptionInvisible = false};
			vxEditRecord1.Controls.Add("vxEditINN", vxEditINN);
			// A direct child of this record, outside vxEditRecord1, so the handler toggles it
			// separately. The mask is six n positions, a dot, then two, as in 123456.78.
			vxEditPower = new VxEditStringMask_(control?.FindControl("vxEditPower", true), this){CSRControlName = " Максимальная  мощность (кВт)", CSRCaptionPoint = "", CSRCaption = "Максимальная \r\nмощность (кВт)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditPower", Mask = "nnnnnn.nn", CSRRecordFieldName = "Power", CSRCaptionInvisible = false};
			Controls.Add("vxEditPower", vxEditPower);
			vxEditString1 = new VxEditString_(control?.FindControl("vxEditString1", true), this){CSRControlName = " Название точки ", CSRCaptionPoint = "", CSRCaption = "Название точки ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString1", CSRRecordFieldName = "NamePoint", CSRCaptionInvisible = false}; ;
			Controls.Add("vxEditString1", vxEditString1);
			// Starts hidden and with CanBeEmpty true. Its later visibility follows ShowIzm.
			vxEditRecord8 = new VxEditRecord_(control?.FindControl("vxEditRecord8", true), this){CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = false, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord8", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxEditRecord8", vxEditRecord8);
			vxEditString8 = new VxEditString_(control?.FindControl("vxEditRecord8", true).FindControl("vxEditString8", true), vxEditRecord8){CSRControlName = " Информация об имеющемся  объекте ", CSRCaptionPoint = "", CSRCaption = "Информация об имеющемся \r\nобъекте ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString8", CSRRecordFieldName = "DescObjBef", CSRCaptionInvisible = false};
			vxEditRecord8.Controls.Add("vxEditString8", vxEditString8);
			// Its integer value, read as Field.AsInt, selects the field layout in
			// vxEditCase8_ValueChanged.
			vxEditCase8 = new VxEditCase_(control?.FindControl("vxEditRecord8", true).FindControl("vxEditCase8", true), vxEditRecord8){CSRControlName = " Причина внесения  сведений", CSRCaptionPoint = "", CSRCaption = "Причина внесения \r\nсведений", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase8", CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = false};
			vxEditRecord8.Controls.Add("vxEditCase8", vxEditCase8);


			CSRControlName = "Сведения о точке поставки электроэрергии";
			CSRCaptionPoint = "";
			CSRCaption = "Сведения о точке поставки электроэрергии";
			CSRRecordType = "CSRObjectMiner";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "PointAttach";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditTochkaPost";
			// Assigned through the property, so vxEditRecord8.IsVisibleEnabled also becomes false.
			// An object initializer on this constructor, as in VxListPointAttach_, runs afterwards
			// and can switch it back on.
			ShowIzm = false;
			ShowPower = false;
			Colapsable = true;
			Colapsed = false;
			CSRCaptionPointSkip = true;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}




		/// <summary>
		/// The setter updates only vxEditRecord8 and does not re-run vxEditCase8_ValueChanged.
		/// Turning it on after SetChildGVxod therefore leaves the other fields unchanged until
		/// vxEditCase8 next changes. Unlike ShowPower, it does not call SetControlProperty.
		/// </summary>
		[ValidatorProperty()]public bool ShowIzm
		{
			get { return _ShowIzm; }
			set
			{
				_ShowIzm = value;
				vxEditRecord8.IsVisibleEnabled = value;
			} 
		}
		/// <summary>
		/// Forwards the value through SetControlProperty before storing it. Nothing in this class
		/// reads _ShowPower.
		/// </summary>
		[ValidatorProperty()]public bool ShowPower
		{
			get { return _ShowPower; }
			set
			{
				SetControlProperty("ShowPower", value);
				_ShowPower = value;
			} 
		}

		/// <summary>
		/// Base setup runs first. The handler is then attached and called once with a null sender,
		/// so the layout matches the value vxEditCase8 already holds. The assignment replaces
		/// whatever ValueChanged held, so a repeated call does not attach the handler twice.
		/// </summary>
		public override bool SetChildGVxod()
		{
			bool res = base.SetChildGVxod();

			
			vxEditCase8.ValueChanged = vxEditCase8_ValueChanged; 
			vxEditCase8_ValueChanged(null);
			
			return res;
		}

		/// <summary>
		/// The sender is never read. Nothing changes while vxEditCase8 or its Field is null or
		/// ShowIzm is false, so the fields keep their constructor state.
		/// </summary>
		private void vxEditCase8_ValueChanged(object sender)
		{
			

			if (vxEditCase8 != null && vxEditCase8.Field != null && this.ShowIzm)
			{
				switch (vxEditCase8.Field.AsInt)
				{
					// Value 1 hides vxEditString8. It shows vxEditRecord1, vxEditString1 and
					// vxEditPower, and makes vxEditRecord1 and vxEditString1 required.
					case 1:
						
						vxEditString8.IsVisible = false;
						
						vxEditRecord1.IsVisibleEnabled = true;
						
						vxEditRecord1.CanBeEmpty = false;
						
						vxEditString1.IsVisibleEnabled=true;
						
						vxEditString1.CanBeEmpty = false;
						
						vxEditPower.IsVisibleEnabled = true;
						
						break;
					// Value 2 shows the same fields plus vxEditString8, but makes vxEditRecord1
					// and vxEditString1 optional.
					case 2:
						
						vxEditString8.IsVisible = true;
						
						vxEditRecord1.IsVisibleEnabled = true;
						
						vxEditRecord1.CanBeEmpty = true;
						
						vxEditString1.IsVisibleEnabled = true;
						
						vxEditString1.CanBeEmpty = true;
						
						vxEditPower.IsVisibleEnabled = true;
						
						break;
					// Value 3 hides the other three fields and shows only vxEditString8.
					// CanBeEmpty is left untouched, so after 2 and then 3 both fields stay
					// optional.
					case 3:
						
						vxEditString8.IsVisible = true;
						
						vxEditRecord1.IsVisibleEnabled = false;
						
						vxEditString1.IsVisibleEnabled = false;
						
						vxEditPower.IsVisibleEnabled = false;
						
						break;
					// Any other value, such as 0, hides vxEditString8 along with the other three.
					default:
						
						vxEditString8.IsVisible = false;
						
						vxEditRecord1.IsVisibleEnabled = false;
						
						vxEditString1.IsVisibleEnabled = false;
						
						vxEditPower.IsVisibleEnabled = false;
						
						break;
				}
			}
		}
		
    }
}
