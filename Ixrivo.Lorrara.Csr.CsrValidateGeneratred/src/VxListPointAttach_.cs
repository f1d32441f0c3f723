/*
 * Builds a list-table validator holding a VxEditTochkaPost_ and a power group. The constructor
 * creates both, registers them in Controls, and then applies the list's own settings. The object
 * initializer on vxEditTochkaPost1 runs after that class's constructor, so the values it gives
 * override the ones the constructor set.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxListPointAttach_ : VxEditListTable_
    {
        public VxEditTochkaPost_ vxEditTochkaPost1;
        public VxEditRecord_ vxEditRecord3;
        public VxEditStringMask_ vxEditStringMask5;
        
        public VxListPointAttach_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
        {

			// ShowIzm = true replaces the constructor's false, so vxEditRecord8 inside gets
			// IsVisibleEnabled true and the vxEditCase8 handler acts once SetChildGVxod runs.
			// Colapsable false and CSRCaptionInvisible true likewise override the constructor
			// values.
			vxEditTochkaPost1 = new VxEditTochkaPost_(control?.FindControl("vxEditTochkaPost1", true), this){CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "Точка", CSRRecordType = "CSRObjectMiner", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "PointAttach", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditTochkaPost1", ShowIzm = true, ShowPower = false, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = true};
			Controls.Add("vxEditTochkaPost1", vxEditTochkaPost1);
			// A required group (CanBeEmpty false) holding only vxEditStringMask5. Its caption
			// point is "1".
			vxEditRecord3 = new VxEditRecord_(control?.FindControl("vxEditRecord3", true), this){CSRControlName = "1 Максимальная мощность технических и программно-аппаратных средств, используемых для целей майнинга (кВт)", CSRCaptionPoint = "1", CSRCaption = "Максимальная мощность технических и программно-аппаратных средств, используемых для целей майнинга (кВт)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord3", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxEditRecord3", vxEditRecord3);
			// Uses the same six-dot-two mask and the same field name Power as vxEditPower in
			// VxEditTochkaPost_, but sits inside vxEditRecord3 and is optional. Its caption is
			// hidden.
			vxEditStringMask5 = new VxEditStringMask_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditStringMask5", true), vxEditRecord3){CSRControlName = " Мощность", CSRCaptionPoint = "", CSRCaption = "Мощность", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditStringMask5", Mask = "nnnnnn.nn", CSRRecordFieldName = "Power", CSRCaptionInvisible = true}; ;
			vxEditRecord3.Controls.Add("vxEditStringMask5", vxEditStringMask5);


			CSRControlName = "Адр. Собств";
			CSRCaptionPoint = "";
			CSRCaption = "";
			CSRRecordType = "CSRObjectMiner";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "MiningInfrSobstv";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxListPointAttach";
			// These list-level settings are not set by the record classes above.
			// CSRAutoIncrementField names the field Num.
			CSRAutoIncrementField = "Num";
			VxInfo = "";
			VxForm = " Форма Р11001";
			VxList = "Адр. Собств";
			CaptionPointStart = 0;
		}
        
    }
}
