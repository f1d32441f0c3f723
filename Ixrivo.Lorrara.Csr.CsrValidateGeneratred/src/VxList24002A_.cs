/*
 * Builds and checks a "Лист А" page of the Р11001 form for the head of a peasant farm. The
 * constructor creates each edit control, binds it to the same-named child of the passed control
 * tree and parents it either to the page or to one of two record groups. After the page receives
 * its GVxod object, AfterSetGVxod wires the two document validators, and SetChildGVxod wires the
 * two change handlers. Those handlers then adjust which controls are required, visible, collapsed
 * or cleared, based on the chosen reason code and citizenship kind. The validators compare the
 * identity-document type against the citizenship kind and compare issue dates with the birth date.
 */
using System;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Сведения о главе крестьянского (фермерского) хозяйства 
	/// </summary>
	[BEObjectName("Лист А")]
	public class VxList24002A_ : VxEditList_
	{
	
		
		/// <summary>
		/// Each field holds one page control, and the handlers below read them after construction.
		/// vxEditRecord2 groups items 6 to 9 and vxEditRecord1 groups items 2 to 5, while
		/// vxEditCase1 (item 1) sits directly on the page.
		/// </summary>
		public VxEditRecord_ vxEditRecord2		 = null;
		public VxEditFlDocRez_ vxEditFlDocRez1 = null;
		public VxEditAdrFias2_ vxEditAdrFias1 = null;
		public VxEditFLDoc_ vxEditFLDoc1 = null;
		public VxEditCitizen16_ vxEditCitizen1 = null;
		public VxEditRecord_ vxEditRecord1 = null;
		public VxEditBirtday_ vxEditBirtday1 = null;
		public VxEditSex_ vxEditSex1 = null;
		public VxEditStringMask_ vxEditStringMask1 = null;
		public VxEditFIORL_ vxEditFIORL1 = null;
		public VxEditCase_ vxEditCase1 = null;
	
		public VxList24002A_( IValidator control, Validator parent ) : base ( control, parent )
		{
		
		
			// The group is bound to the control named "vxEditRecord2" anywhere under the page
			// control. If control is null, ?. yields null, so the page is still built without a
			// backing control.
			vxEditRecord2		 = new VxEditRecord_( control?.FindControl("vxEditRecord2",true), this )
			{
				CSRControlName = "" ,
				CSRCaptionPoint = "" ,
				CSRCaption = " ",
				CSRRecordType = "" ,
				CSRRecordFilterByParent = false ,
				CSRRecordFilterByParent2 = false ,
				CSRRecordFilterField = "" ,
				CSRRecordFilterField2 = "" ,
				CSRRecordFilterValue = 0 ,
				CSRRecordFilterValue1 = 0 ,
				CSRRecordFilterValue2 = "" ,
				CSRRecordName = "" ,
				CSRScipGVxod = false ,
				IsVisible = true ,
				CSRSkipValidate = false ,
				CanBeEmpty = true ,
				Enabled = true ,
				Name = "vxEditRecord2" ,
				Colapsable = false ,
				Colapsed = false ,
				CSRCaptionPointSkip = true ,
				CSRCaptionPointStart = 5 ,
				CSRCaptionInvisible = true 
			};
			// It is registered on the page under the same key as its Name, which matches the
			// lookup key. Children created next attach to this group rather than to the page.
			Controls.Add("vxEditRecord2", vxEditRecord2);
			// Because ?. short-circuits the whole chain, a null page control skips both
			// FindControl calls. Otherwise the child is searched inside the vxEditRecord2 subtree,
			// and vxEditRecord2 becomes its parent.
			vxEditFlDocRez1 = new VxEditFlDocRez_( control?.FindControl("vxEditRecord2",true).FindControl("vxEditFlDocRez1",true), vxEditRecord2 )
			{
				CSRControlName = "9   Сведения о документе, подтверждающем право иностранного гражданина или лица без гражданства временно или постоянно проживать на территории Российской Федерации" ,
				CSRCaptionPoint = "" ,
				CSRCaption = "9   Сведения о документе, подтверждающем право иностранного гражданина или лица без гражданства временно или постоянно проживать на территории Российской Федерации",
				CSRRecordType = "" ,
				CSRRecordFilterByParent = false ,
				CSRRecordFilterByParent2 = false ,
				CSRRecordFilterField = "" ,
				CSRRecordFilterField2 = "" ,
				CSRRecordFilterValue = 0 ,
				CSRRecordFilterValue1 = 0 ,
				CSRRecordFilterValue2 = "" ,
				CSRRecordName = "DRez" ,
				CSRScipGVxod = false ,
				IsVisible = true ,
				CSRSkipValidate = false ,
				CanBeEmpty = true ,
				Enabled = true ,
				Name = "vxEditFlDocRez1" ,
viddokCaption = "Вид документа" ,
				Colapsable = false ,
				Colapsed = false ,
				CSRCaptionPointSkip = true ,
				CSRCaptionPointStart = 0 ,
				CSRAutoIncrementField = "" ,
				CSRCaptionInvisible = false 
			};
			// Each child is added to its group's Controls, not the page's, so nesting here mirrors
			// the control tree searched above.
			vxEditRecord2.Controls.Add("vxEditFlDocRez1", vxEditFlDocRez1);
			// The address control carries its own record type "RecordAdr" and record name "Adr".
			// The other children of this group use an empty type or "CSRObjectIP".
			vxEditAdrFias1 = new VxEditAdrFias2_( control?.FindControl("vxEditRecord2",true).FindControl("vxEditAdrFias1",true), vxEditRecord2 )
			{
				CSRControlName = "8   Адрес места жительства (пребывания) в Российской Федерации" ,
				CSRCaptionPoint = "" ,
				CSRCaption = "8   Адрес места жительства (пребывания) в Российской Федерации",
				CSRRecordType = "RecordAdr" ,
				CSRRecordFilterByParent = false ,
				CSRRecordFilterByParent2 = false ,
				CSRRecordFilterField = "" ,
				CSRRecordFilterField2 = "" ,
				CSRRecordFilterValue = 0 ,
				CSRRecordFilterValue1 = 0 ,
				CSRRecordFilterValue2 = "" ,
				CSRRecordName = "Adr" ,
				CSRScipGVxod = false ,
				IsVisible = true ,
				CSRSkipValidate = false ,
				CanBeEmpty = true ,
				Enabled = true ,
				Name = "vxEditAdrFias1" ,
				Colapsable = false ,
				Colapsed = false ,
				CSRCaptionPointSkip = false ,
				CSRCaptionPointStart = 0 ,
				CSRCaptionInvisible = false 
			};
			vxEditRecord2.Controls.Add("vxEditAdrFias1", vxEditAdrFias1);
			vxEditFLDoc1 = new VxEditFLDoc_( control?.FindControl("vxEditRecord2",true).FindControl("vxEditFLDoc1",true), vxEditRecord2 )
			{
				CSRControlName = "7   Сведения о документе, удостоверяющем личность" ,
				CSRCaptionPoint = "" ,
				CSRCaption = "7   Сведения о документе, удостоверяющем личность",
				CSRRecordType = "" ,
				CSRRecordFilterByParent = false ,
				CSRRecordFilterByParent2 = false ,
				CSRRecordFilterField = "" ,
				CSRRecordFilterField2 = "" ,
				CSRRecordFilterValue = 0 ,
				CSRRecordFilterValue1 = 0 ,
				CSRRecordFilterValue2 = "" ,
				CSRRecordName = "DUL" ,
				CSRScipGVxod = false ,
				IsVisible = true ,
				CSRSkipValidate = false ,
				CanBeEmpty = true ,
				Enabled = true ,
				Name = "vxEditFLDoc1" ,
				Colapsable = false ,
				Colapsed = false ,
				CSRCaptionPointSkip = true ,
				CSRCaptionPointStart = 0 ,
				CSRCaptionInvisible = false 
			};
			vxEditRecord2.Controls.Add("vxEditFLDoc1", vxEditFLDoc1);
			// The citizenship control starts optional. vxEditCitizen1_ValueChanged later reads its
			// VidCitizen value to decide how item 9 and parts of items 2 and 5 behave.
			vxEditCitizen1 = new VxEditCitizen16_( control?.FindControl("vxEditRecord2",true).FindControl("vxEditCitizen1",true), vxEditRecord2 )
			{
				CSRControlName = "6   Гражданство" ,
				CSRCaptionPoint = "" ,
				CSRCaption = "6   Гражданство",
				CSRRecordType = "CSRObjectIP" ,
				CSRRecordFilterByParent = false ,
				CSRRecordFilterByParent2 = false ,
				CSRRecordFilterField = "" ,
				CSRRecordFilterField2 = "" ,
				CSRRecordFilterValue = 0 ,
				CSRRecordFilterValue1 = 0 ,
				CSRRecordFilterValue2 = "" ,
				CSRRecordName = "Citizen" ,
				CSRScipGVxod = false ,
				IsVisible = true ,
				CSRSkipValidate = false ,
				CanBeEmpty = true ,
				Enabled = true ,
				Name = "vxEditCitizen1" ,
				Colapsable = false ,
				Colapsed = false ,
				CSRCaptionPointSkip = true ,
				CSRCaptionPointStart = 5 ,
				CSRCaptionInvisible = false 
			};
			vxEditRecord2.Controls.Add("vxEditCitizen1", vxEditCitizen1);
			// This second group holds items 2 to 5 and is bound to "vxEditRecord1" under the page
			// control. Its caption is hidden because CSRCaptionInvisible is true.
			vxEditRecord1 = new VxEditRecord_( control?.FindControl("vxEditRecord1",true), this )
			{
				CSRControlName = "" ,
				CSRCaptionPoint = "" ,
				CSRCaption = "lCaption",
				CSRRecordType = "" ,
				CSRRecordFilterByParent = false ,
				CSRRecordFilterByParent2 = false ,
				CSRRecordFilterField = "" ,
				CSRRecordFilterField2 = "" ,
				CSRRecordFilterValue = 0 ,
				CSRRecordFilterValue1 = 0 ,
				CSRRecordFilterValue2 = "" ,
				CSRRecordName = "" ,
				CSRScipGVxod = false ,
				IsVisible = true ,
				CSRSkipValidate = false ,
				CanBeEmpty = true ,
				Enabled = true ,
				Name = "vxEditRecord1" ,
				Colapsable = false ,
				Colapsed = false ,
				CSRCaptionPointSkip = false ,
				CSRCaptionPointStart = 0 ,
				CSRCaptionInvisible = true 
			};
			Controls.Add("vxEditRecord1", vxEditRecord1);
			// Birth details start required (CanBeEmpty false). The handlers below also read the
			// nested vxEditDate1 and vxEditString4.
			vxEditBirtday1 = new VxEditBirtday_( control?.FindControl("vxEditRecord1",true).FindControl("vxEditBirtday1",true), vxEditRecord1 )
			{
				CSRControlName = "5 Сведения о рождении" ,
				CSRCaptionPoint = "5" ,
				CSRCaption = "Сведения о рождении",
				CSRRecordType = "CSRObjectIP" ,
				CSRRecordFilterByParent = false ,
				CSRRecordFilterByParent2 = false ,
				CSRRecordFilterField = "" ,
				CSRRecordFilterField2 = "" ,
				CSRRecordFilterValue = 0 ,
				CSRRecordFilterValue1 = 0 ,
				CSRRecordFilterValue2 = "" ,
				CSRRecordName = "IPFL" ,
				CSRScipGVxod = false ,
				IsVisible = true ,
				CSRSkipValidate = false ,
				CanBeEmpty = false ,
				Enabled = true ,
				Name = "vxEditBirtday1" ,
				Colapsable = false ,
				Colapsed = false ,
				CSRCaptionPointSkip = true ,
				CSRCaptionPointStart = 0 ,
				CSRCaptionInvisible = false 
			};
			vxEditRecord1.Controls.Add("vxEditBirtday1", vxEditBirtday1);
			vxEditSex1 = new VxEditSex_( control?.FindControl("vxEditRecord1",true).FindControl("vxEditSex1",true), vxEditRecord1 )
			{
				CSRControlName = "4 Пол" ,
				CSRCaptionPoint = "4" ,
				CSRCaption = "Пол",
				CSRRecordType = "CSRObjectIP" ,
				CSRRecordFilterByParent = false ,
				CSRRecordFilterByParent2 = false ,
				CSRRecordFilterField = "" ,
				CSRRecordFilterField2 = "" ,
				CSRRecordFilterValue = 0 ,
				CSRRecordFilterValue1 = 0 ,
				CSRRecordFilterValue2 = "" ,
				CSRRecordName = "IPFL" ,
				CSRScipGVxod = false ,
				IsVisible = true ,
				CSRSkipValidate = false ,
				CanBeEmpty = false ,
				Enabled = true ,
				Name = "vxEditSex1" ,
CSRRecordFieldName = "IdSex" ,
				CSRCaptionInvisible = false 
			};
			vxEditRecord1.Controls.Add("vxEditSex1", vxEditSex1);
			// The INN input is optional, uses a twelve-position mask and maps to record field
			// "INN".
			vxEditStringMask1 = new VxEditStringMask_( control?.FindControl("vxEditRecord1",true).FindControl("vxEditStringMask1",true), vxEditRecord1 )
			{
				CSRControlName = "3 ИНН (при наличии)" ,
				CSRCaptionPoint = "3" ,
				CSRCaption = "ИНН (при наличии)",
				CSRRecordType = "" ,
				CSRRecordFilterByParent = false ,
				CSRRecordFilterByParent2 = false ,
				CSRRecordFilterField = "" ,
				CSRRecordFilterField2 = "" ,
				CSRRecordFilterValue = 0 ,
				CSRRecordFilterValue1 = 0 ,
				CSRRecordFilterValue2 = "" ,
				CSRRecordName = "IPFL" ,
				CSRScipGVxod = false ,
				IsVisible = true ,
				CSRSkipValidate = false ,
				CanBeEmpty = true ,
				Enabled = true ,
				Name = "vxEditStringMask1" ,
				Mask = "nnnnnnnnnnnn",
CSRRecordFieldName = "INN" ,
				CSRCaptionInvisible = false 
			};
			vxEditRecord1.Controls.Add("vxEditStringMask1", vxEditStringMask1);
			vxEditFIORL1 = new VxEditFIORL_( control?.FindControl("vxEditRecord1",true).FindControl("vxEditFIORL1",true), vxEditRecord1 )
			{
				CSRControlName = "2 Фамилия, имя, отчество " ,
				CSRCaptionPoint = "2" ,
				CSRCaption = "Фамилия, имя, отчество ",
				CSRRecordType = "CSRObjectIP" ,
				CSRRecordFilterByParent = false ,
				CSRRecordFilterByParent2 = false ,
				CSRRecordFilterField = "" ,
				CSRRecordFilterField2 = "" ,
				CSRRecordFilterValue = 0 ,
				CSRRecordFilterValue1 = 0 ,
				CSRRecordFilterValue2 = "" ,
				CSRRecordName = "IPFL" ,
				CSRScipGVxod = false ,
				IsVisible = true ,
				CSRSkipValidate = false ,
				CanBeEmpty = false ,
				Enabled = true ,
				Name = "vxEditFIORL1" ,
				Colapsable = false ,
				Colapsed = false ,
				CSRCaptionPointSkip = true ,
				CSRCaptionPointStart = 0 ,
				CSRCaptionInvisible = false 
			};
			vxEditRecord1.Controls.Add("vxEditFIORL1", vxEditFIORL1);
			// The reason control is attached to the page itself, not to a group, and maps to field
			// "IdVidReg" of the GVxod record. Its integer value drives the required-field rules in
			// vxEditCase1_ValueChanged.
			vxEditCase1 = new VxEditCase_( control?.FindControl("vxEditCase1",true), this )
			{
				CSRControlName = "1 Причина внесения сведений" ,
				CSRCaptionPoint = "1" ,
				CSRCaption = "Причина внесения сведений",
				CSRRecordType = "CSRObjectGVxod" ,
				CSRRecordFilterByParent = false ,
				CSRRecordFilterByParent2 = false ,
				CSRRecordFilterField = "" ,
				CSRRecordFilterField2 = "" ,
				CSRRecordFilterValue = 0 ,
				CSRRecordFilterValue1 = 0 ,
				CSRRecordFilterValue2 = "" ,
				CSRRecordName = "" ,
				CSRScipGVxod = false ,
				IsVisible = true ,
				CSRSkipValidate = false ,
				CanBeEmpty = false ,
				Enabled = true ,
				Name = "vxEditCase1" ,
CSRRecordFieldName = "IdVidReg" ,
				CSRCaptionInvisible = false 
			};
			Controls.Add("vxEditCase1", vxEditCase1);
		
			// The page's own settings are applied after all children are created. CanBeEmpty false
			// makes the page itself required.
			CSRControlName = "Лист А";
			CSRCaptionPoint = "";
			CSRCaption = "Сведения о главе крестьянского (фермерского) хозяйства";
			CSRRecordType = "CSRObjectIP";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxList24002A";
			VxInfo = "";
			VxForm = " Форма Р11001";
			VxList = "Лист А";
			CaptionPointStart = 0;
		}

		/// <summary>
		/// Runs once the base class accepts the new GVxod. If the base returns false, neither the
		/// enabled state nor the validators are touched.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			if ( !base.AfterSetGVxod() )
				return false;
		   // Only IdVidReg 2200022 locks the reason control. Any other value, or a null GVxod,
		   // re-enables it, so calling this again undoes an earlier lock.
		   if ( GVxod != null && GVxod.IdVidReg.Value == 2200022 )
		   {
		     if (  vxEditCase1 != null ) vxEditCase1.Enabled= false;
		   }
		   else
		     if (  vxEditCase1 != null ) vxEditCase1.Enabled = true;
			// Assignment with = replaces any validator set before, so repeated calls do not stack
			// handlers.
			vxEditFlDocRez1.ValidateCSR		 = this.vxEditFlDocRez1_ValidateCSR;	
			vxEditFLDoc1.ValidateCSR = this.vxEditFLDoc1_ValidateCSR;

			return true;
		}

		/// <summary>
		/// The base result is captured first and returned unchanged after the local wiring runs.
		/// </summary>
		public override bool SetChildGVxod()
		{
			bool Result = base.SetChildGVxod();

			vxEditCase1.ValueChanged			= this.vxEditCase1_ValueChanged;
			vxEditCitizen1.ValueChanged			= this.vxEditCitizen1_ValueChanged;

			// Calling both handlers once with a null sender applies the rules for whatever values
			// are already loaded, without waiting for a user change. The case handler runs first,
			// and the citizen handler then also reads the case value.
			vxEditCase1_ValueChanged(null);
			vxEditCitizen1_ValueChanged(null);
			return Result;			
		}

		/// <summary>
		/// Sets which groups are required from the reason code. Codes other than 220001 and 220003
		/// change nothing and keep earlier settings.
		/// </summary>
		void vxEditCase1_ValueChanged(object sender)
		{
			if ( vxEditCase1 == null )
				return;
			if (vxEditCase1.Field.AsInt == 220001 )
			{
				vxEditCitizen1.CanBeEmpty = true;	
				// This chained assignment sets both vxEditRecord1 and vxEditAdrFias1 to optional.
				vxEditRecord1.CanBeEmpty =	
				vxEditAdrFias1.CanBeEmpty = true;
				vxEditFlDocRez1.CanBeEmpty = true;
				vxEditFLDoc1.CanBeEmpty = true;
			}
			// In this branch vxEditFlDocRez1 is not touched, so its required state comes only from
			// vxEditCitizen1_ValueChanged.
			if (vxEditCase1.Field.AsInt == 220003 )
			{
				vxEditCitizen1.CanBeEmpty = false;
				vxEditFLDoc1.CanBeEmpty = false;
				vxEditAdrFias1.CanBeEmpty = false;
				vxEditRecord1.CanBeEmpty = false;
			}

		}

		void vxEditCitizen1_ValueChanged(object sender)
		{
			if ( vxEditCase1 == null )
				return;
			vxEditFlDocRez1.Colapsed = vxEditCitizen1.VidCitizen ==1;
			// Example: with VidCitizen 2 and reason 220003 both parts are false, so the residence
			// document becomes required. With VidCitizen 1, or with reason 220001, it stays
			// optional.
			vxEditFlDocRez1.CanBeEmpty = vxEditCitizen1.VidCitizen < 2 || vxEditCase1.Field.AsInt == 220001;

			// The nested record in the name control is shown when citizenship is above 1 or not
			// filled in. It is always left optional.
			vxEditFIORL1.vxEditRecord2.IsVisibleEnabled = (vxEditCitizen1.VidCitizen > 1 || vxEditCitizen1.IsEmpty());
			vxEditFIORL1.vxEditRecord2.CanBeEmpty = true;
			if ( vxEditCitizen1.VidCitizen == 1 )
			  vxEditFlDocRez1.Clear();
			// The nested birth string is shown only for citizenship kinds below 2.
			vxEditBirtday1.vxEditString4.IsVisibleEnabled = vxEditCitizen1.VidCitizen< 2;
		}

		/// <summary>
		/// Returns Error with stopValidate true on the first failed rule, or Ok with an empty
		/// message. The citizenship and document checks run only when both values are filled.
		/// </summary>
		private ValidateRes vxEditFLDoc1_ValidateCSR( out System.String mes, out bool stopValidate )
		{
			if (!vxEditCitizen1.IsEmpty() && !vxEditFLDoc1.eVidDok.Field.IsEmpty())
			{
				// The kind comes from the citizenship control's nested vxEditCase1, not from the
				// page's reason control. Kinds other than 1, 2 and 3 skip the document-type check.
				switch( vxEditCitizen1.vxEditCase1.Field.AsInt)
				{
					case 1:
					{
						// Kind 1 accepts only document codes 21 and 3. For example, kind 1 with
						// code 10 returns this error.
						if (vxEditFLDoc1.eVidDok.Field.AsInt != 21 
							&& vxEditFLDoc1.eVidDok.Field.AsInt != 3
							)
						{
							mes = "Для граждан РФ идентифицирующим документом является паспорт";
							stopValidate = true;
							return ValidateRes.Error ;					
					    }
						break;
					}
					case 2:
					{
						// Kind 2 accepts only document codes 10, 13 and 19, which the message
						// lists.
						if (	vxEditFLDoc1.eVidDok.Field.AsInt != 10 
							&& vxEditFLDoc1.eVidDok.Field.AsInt != 13 
							&& vxEditFLDoc1.eVidDok.Field.AsInt != 19 
							)
						{
							mes = "Иностранные граждане в качестве идентифицирующего документа должны использовать документы с кодом 10, 13 или 19";
							stopValidate = true;
							return ValidateRes.Error ;					
					    }
						break;
					}
					case 3:
					{
						// Kind 3 accepts only codes 12, 13, 15 and 19.
						if (	vxEditFLDoc1.eVidDok.Field.AsInt != 12 
							&& vxEditFLDoc1.eVidDok.Field.AsInt != 13 
							&& vxEditFLDoc1.eVidDok.Field.AsInt != 15 
							&& vxEditFLDoc1.eVidDok.Field.AsInt != 19 
							)
						{
							mes = "Лица без гражданства в качестве идентифицирующего документа должны использовать документы с кодом 12, 13, 15 или 19";
							stopValidate = true;
							return ValidateRes.Error ;					
						}
						break;
					}
				}

			}
			// The issue date is compared to the birth date only when both dates are filled. A
			// birth date later than the issue date is an error, and equal dates pass.
			if (!vxEditBirtday1.vxEditDate1.IsEmpty() && !vxEditFLDoc1.vxEditDate1.IsEmpty() )
			  if ( 
				  vxEditBirtday1.vxEditDate1.Field.AsDate 
				  > vxEditFLDoc1.vxEditDate1.Field.AsDate
				 )
			  {
					mes = "Дата выдачи документа, удостоверяющего личность, не может быть меньше даты рождения";
					stopValidate = true;
					return ValidateRes.Error ;					
			  }
			// Document codes 3 and 10 are exempt. For other codes, a false result from
			// BasicChecks.Is14Years on the birth and issue dates is an error.
			if (!vxEditBirtday1.vxEditDate1.IsEmpty() && !vxEditFLDoc1.vxEditDate1.IsEmpty() )
			  if ( vxEditFLDoc1.eVidDok.Field.AsInt != 3 && vxEditFLDoc1.eVidDok.Field.AsInt != 10	)
			  if (! BasicChecks.Is14Years(vxEditBirtday1.vxEditDate1.Field.AsDate, vxEditFLDoc1.vxEditDate1.Field.AsDate) )
			  {
					mes = "Разница между датой рождения и датой выдачи документа не может быть меньше 14 лет";
					stopValidate = true;
					return ValidateRes.Error ;					
			  }				

			stopValidate = false;
			mes	=	"";
			return ValidateRes.Ok;
		}
		/// <summary>
		/// Same pattern as the identity-document validator, but the two date rules here return with
		/// stopValidate false.
		/// </summary>
		private ValidateRes vxEditFlDocRez1_ValidateCSR( out System.String mes, out bool stopValidate )
		{
			if (!vxEditCitizen1.IsEmpty())
			{
				// When the identity document is code 12, the residence document's nested case must
				// also be 12. Any other value returns Error with stopValidate true.
				if( vxEditFLDoc1.eVidDok.Field.AsInt == 12 
					&& vxEditFlDocRez1.vxEditCase1.Field.AsInt != 12)
				{
					mes = "Значение 2 не является допустимым, если в качестве документа, удостоверяющего личность, указан вид на жительство ";
					stopValidate = true;
					return ValidateRes.Error ;					
				}
		
			}
			// A residence document dated before the birth date returns Error, but stopValidate
			// stays false.
			if (!vxEditBirtday1.vxEditDate1.IsEmpty() && !vxEditFlDocRez1.vxEditDate1.IsEmpty() )
			  if ( vxEditBirtday1.vxEditDate1.Field.AsDate 
				  > vxEditFlDocRez1.vxEditDate1.Field.AsDate)
			  {
					mes = "Дата выдачи документа, удостоверяющего личность, не может быть меньше даты рождения";
					stopValidate = false;
					return ValidateRes.Error ;					
			  }
			// A failed 14-year check on the residence document returns only Warning, not Error,
			// and applies to every document code.
			if (!vxEditBirtday1.vxEditDate1.IsEmpty() && !vxEditFlDocRez1.vxEditDate1.IsEmpty() )
			  if (! BasicChecks.Is14Years(vxEditBirtday1.vxEditDate1.Field.AsDate, vxEditFlDocRez1.vxEditDate1.Field.AsDate))
			  {
					mes = "Разница между датой рождения и датой выдачи документа не может быть меньше 14 лет";
					stopValidate = false;
					return ValidateRes.Warning ;					
			  }				

			stopValidate = false;
			mes	=	"";
			return ValidateRes.Ok;
		}

	}
}
