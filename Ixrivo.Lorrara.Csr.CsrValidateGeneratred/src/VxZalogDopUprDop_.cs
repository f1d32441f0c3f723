/*
 * Builds and drives an editor for the form section "Сведения о залогодержателе", which records a
 * pledge manager's details. The constructor assembles a tree of child editors, each tied to a
 * same-named control when one is supplied and each registered in its parent's Controls under its
 * own name. Group vxEditRecord2 holds the details already in the register, and group vxEditRecord3
 * holds the new details. Each group offers three alternative kinds of person: an individual
 * entrepreneur, a foreign legal entity or a Russian legal entity. SetChildGVxod runs the status
 * handler, which shows, clears and requires the two groups. AfterSetGVxod attaches the per-group
 * one-person checks, and AfterValidate adds a cross-group rule for status 2.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.SharedTypes;
 

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// A record editor whose own settings (caption "1", record name Uchr, type CSRObjectUL and two
	/// filters) are assigned at the end of the constructor, after all children exist.
	/// </summary>
	public class VxZalogDopUprDop_ : VxEditRecord_
	{
		/// <summary>
		/// The fields hold the child editors so the handler and validators can reach them. Names
		/// ending in 3… belong to the new-details group vxEditRecord3, and those ending in 2… or 1
		/// belong to the existing-details group vxEditRecord2.
		/// </summary>
		public VxEditRecord_ vxEditRecord3;
		public VxEditRecord_ vxEditRecord22_FL;
		public VxEditStringDouble_ vxEditStringDouble1;
		public VxEditRecord_ vxEditRecord3_2;
		public VxEditRecord_ vxEditRecord3_2_4;
		public VxEditString_ vxEditString3_2_43;
		public VxEditString_ vxEditString3_2_42;
		public VxEditStringSprKode_ vxEditStringSprKode3_2_41;
		public VxEditText_ vxEditText3_2_3;
		public VxEditText_ vxEditText3_2_2;
		public VxEditStringMask_ vxEditStringMask3_2_1;
		public VxEditSvedULEGRULName_ vxEditSvedULEGRUL3_1;
		/// <summary>
		/// Root of the existing-details group. Its children are vxEditRecord1, vxEditRecord2_2,
		/// vxEditSvedULEGRULName2_1 and vxEditBase2.
		/// </summary>
		public VxEditRecord_ vxEditRecord2;
		public VxEditRecord_ vxEditRecord1;
		public VxEditStringDouble_ vxEditStringDouble2;
		public VxEditRecord_ vxEditRecord2_2;
		public VxEditStringSprKode_ vxEditStringSprKode2_2_3;
		public VxEditText_ vxEditText2_2_2;
		public VxEditStringMask_ vxEditStringMask2_2_1;
		public VxEditSvedULEGRULName_ vxEditSvedULEGRULName2_1;
		public VxEditBase_ vxEditBase2;
		/// <summary>
		/// Status selector bound to field IdStatus. Its integer value is read by
		/// vxEditCase1_ValueChanged and AfterValidate.
		/// </summary>
		public VxEditCase_ vxEditCase1;
		/// <summary>
		/// Hidden selector bound to IdVidObj, the same field this record filters on.
		/// </summary>
		public VxEditCase_ vxEditCase0;
		/// <summary>
		/// Each child is located with a two-step FindControl chain, first the parent group's name
		/// and then the child's own name. Because of the ?. operator, a null control makes the
		/// whole chain yield null, so every child is then built with a null control. Creation order
		/// matters: a parent field must be assigned before any child that passes it as parent.
		/// </summary>
		public VxZalogDopUprDop_(IValidator control, Validator parent) : base(control, parent)
		{
			// The new-details group (point 1.2) hangs directly under this record. It starts with
			// CanBeEmpty false, and vxEditCase1_ValueChanged later switches that flag by status.
			// It is the only child here with CSRRecordFilterByParent and CSRRecordFilterByParent2
			// set to true.
			vxEditRecord3 = new VxEditRecord_(control?.FindControl("vxEditRecord3", true), this)
			{
				CSRControlName = @"1.2 Сведения об управляющем залогом, подлежащие внесению в Единый государственный реестр юридических лиц",
				CSRCaptionPoint = @"1.2",
				CSRCaption = @"Сведения об управляющем залогом, подлежащие внесению в Единый государственный реестр юридических лиц",
				CSRRecordType = @"",
				CSRRecordFilterByParent = true,
				CSRRecordFilterByParent2 = true,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = @"vxEditRecord3",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			}; Controls.Add(@"vxEditRecord3", vxEditRecord3);
			// Individual-entrepreneur alternative in the new group, mapped to record FLObj.
			// CanBeEmpty is true because only one of the three alternatives is expected to be
			// filled. The vxEditRecord3 delegate in AfterSetGVxod counts it.
			vxEditRecord22_FL = new VxEditRecord_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditRecord22_FL", true), vxEditRecord3)
			{
				CSRControlName = @"Управляющим залогом является индивидуальный предприниматель",
				CSRCaptionPoint = @"",
				CSRCaption = @"Управляющим залогом является индивидуальный предприниматель",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"FLObj",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = @"vxEditRecord22_FL",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			}; vxEditRecord3.Controls.Add(@"vxEditRecord22_FL", vxEditRecord22_FL);
			// A two-part field. The first part maps to OGRNIP with FirstLen 15, and the second to
			// INN with SecondLen 12 and caption "ИНН". Both parts have CanBeEmpty1 and CanBeEmpty2
			// set to false, so they are configured as required together whenever the entrepreneur
			// record is in use.
			vxEditStringDouble1 = new VxEditStringDouble_(control?.FindControl("vxEditRecord22_FL", true).FindControl("vxEditStringDouble1", true), vxEditRecord22_FL)
			{
				CSRControlName = @" ОГРНИП",
				CSRCaptionPoint = @"",
				CSRCaption = @"ОГРНИП",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"FL",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = @"vxEditStringDouble1",
				CSRRecordField2Name = @"INN",
				FirstLen = 15,
				SecondLen = 12,
				CanBeEmpty1 = false,
				CanBeEmpty2 = false,
				CSRCaption2 = @"ИНН",
				CSRRecordFieldName = @"OGRNIP",
				CSRCaptionInvisible = false
			}; vxEditRecord22_FL.Controls.Add(@"vxEditStringDouble1", vxEditStringDouble1);
			// Foreign-legal-entity alternative in the new group. Its record name is the dotted
			// path IULObj.IUL, and it is optional for the same one-of-three reason as
			// vxEditRecord22_FL.
			vxEditRecord3_2 = new VxEditRecord_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditRecord3_2", true), vxEditRecord3)
			{
				CSRControlName = @"Управляющим залогом является иностранное юридическое лицо",
				CSRCaptionPoint = @"",
				CSRCaption = @"Управляющим залогом является иностранное юридическое лицо",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"IULObj.IUL",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = @"vxEditRecord3_2",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			}; vxEditRecord3.Controls.Add(@"vxEditRecord3_2", vxEditRecord3_2);
			// Registration-in-country-of-origin subgroup of the foreign entity. It is marked
			// non-empty, but it sits inside an optional parent.
			vxEditRecord3_2_4 = new VxEditRecord_(control?.FindControl("vxEditRecord3_2", true).FindControl("vxEditRecord3_2_4", true), vxEditRecord3_2)
			{
				CSRControlName = @"Cведения о регистрации в стране происхождения",
				CSRCaptionPoint = @"",
				CSRCaption = @"Cведения о регистрации в стране происхождения",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = @"vxEditRecord3_2_4",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			}; vxEditRecord3_2.Controls.Add(@"vxEditRecord3_2_4", vxEditRecord3_2_4);
			// Taxpayer code in the country of origin, mapped to KodNP. It is the only optional
			// field of the subgroup. The caption keeps its embedded line breaks, while
			// CSRControlName holds the same words on one line.
			vxEditString3_2_43 = new VxEditString_(control?.FindControl("vxEditRecord3_2_4", true).FindControl("vxEditString3_2_43", true), vxEditRecord3_2_4)
			{
				CSRControlName = @" Код налогоплательщика  в стране происхождения  или аналог (при наличии) ",
				CSRCaptionPoint = @"",
				CSRCaption = @"Код налогоплательщика 
в стране происхождения 
или аналог (при наличии) ",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = @"vxEditString3_2_43",
				CSRRecordFieldName = @"KodNP",
				CSRCaptionInvisible = false
			}; vxEditRecord3_2_4.Controls.Add(@"vxEditString3_2_43", vxEditString3_2_43);
			vxEditString3_2_42 = new VxEditString_(control?.FindControl("vxEditRecord3_2_4", true).FindControl("vxEditString3_2_42", true), vxEditRecord3_2_4)
			{
				CSRControlName = @" Регистрационный номер",
				CSRCaptionPoint = @"",
				CSRCaption = @"Регистрационный номер",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = @"vxEditString3_2_42",
				CSRRecordFieldName = @"RegNum",
				CSRCaptionInvisible = false
			}; vxEditRecord3_2_4.Controls.Add(@"vxEditString3_2_42", vxEditString3_2_42);
			// Country of origin, stored in IdOKSM as a dictionary code taken from the dictionary's
			// Kod field. With CSRDictNoAutoLoad false, automatic dictionary loading is not
			// switched off.
			vxEditStringSprKode3_2_41 = new VxEditStringSprKode_(control?.FindControl("vxEditRecord3_2_4", true).FindControl("vxEditStringSprKode3_2_41", true), vxEditRecord3_2_4)
			{
				CSRControlName = @" Страна происхождения",
				CSRCaptionPoint = @"",
				CSRCaption = @"Страна происхождения",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = @"vxEditStringSprKode3_2_41",
				CSRDictKodeField = @"Kod",
				CSRDictNoAutoLoad = false,
				CSRRecordFieldName = @"IdOKSM",
				CSRCaptionInvisible = false
			}; vxEditRecord3_2_4.Controls.Add(@"vxEditStringSprKode3_2_41", vxEditStringSprKode3_2_41);
			// Latin-script name of the foreign entity, mapped to NameLat. It is required within
			// the foreign-entity record.
			vxEditText3_2_3 = new VxEditText_(control?.FindControl("vxEditRecord3_2", true).FindControl("vxEditText3_2_3", true), vxEditRecord3_2)
			{
				CSRControlName = @" в латинской транскрипции",
				CSRCaptionPoint = @"",
				CSRCaption = @"в латинской транскрипции",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = @"vxEditText3_2_3",
				CSRRecordFieldName = @"NameLat",
				CSRCaptionInvisible = false
			}; vxEditRecord3_2.Controls.Add(@"vxEditText3_2_3", vxEditText3_2_3);
			vxEditText3_2_2 = new VxEditText_(control?.FindControl("vxEditRecord3_2", true).FindControl("vxEditText3_2_2", true), vxEditRecord3_2)
			{
				CSRControlName = @" Полное наименование в русской транскрипции",
				CSRCaptionPoint = @"",
				CSRCaption = @"Полное наименование
в русской транскрипции",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = @"vxEditText3_2_2",
				CSRRecordFieldName = @"NameP",
				CSRCaptionInvisible = false
			}; vxEditRecord3_2.Controls.Add(@"vxEditText3_2_2", vxEditText3_2_2);
			// Optional INN of the foreign entity, mapped to INN with a ten-position mask
			// "nnnnnnnnnn". It is a different field from the 12-long INN part of the
			// entrepreneur's double field.
			vxEditStringMask3_2_1 = new VxEditStringMask_(control?.FindControl("vxEditRecord3_2", true).FindControl("vxEditStringMask3_2_1", true), vxEditRecord3_2)
			{
				CSRControlName = @" ИНН (при наличии)",
				CSRCaptionPoint = @"",
				CSRCaption = @"ИНН (при наличии)",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = @"vxEditStringMask3_2_1",
				Mask = @"nnnnnnnnnn",
				CSRRecordFieldName = @"INN",
				CSRCaptionInvisible = false
			}; vxEditRecord3_2.Controls.Add(@"vxEditStringMask3_2_1", vxEditStringMask3_2_1);
			// Russian-legal-entity alternative in the new group, mapped to RULObj.RUL. NeedOGRN
			// and NeedINN are set, while ShowName is off. It is the third member counted by the
			// vxEditRecord3 delegate.
			vxEditSvedULEGRUL3_1 = new VxEditSvedULEGRULName_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditSvedULEGRUL3_1", true), vxEditRecord3)
			{
				CSRControlName = @"Управляющим залогом является российское юридическое лицо",
				CSRCaptionPoint = @"",
				CSRCaption = @"Управляющим залогом является российское юридическое лицо",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"RULObj.RUL",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = @"vxEditSvedULEGRUL3_1",
				NeedOGRN = true,
				ShowName = false,
				NeedINN = true,
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRAutoIncrementField = @"",
				CSRCaptionInvisible = false
			}; vxEditRecord3.Controls.Add(@"vxEditSvedULEGRUL3_1", vxEditSvedULEGRUL3_1);
			// The existing-details group (point 1.1) hangs directly under this record. It starts
			// optional, and the status handler makes it required for statuses 3 and 2.
			vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditRecord2", true), this)
			{
				CSRControlName = @"1.1 Сведения об управляющем залогом, содержащиеся в Едином государственном реестре юридических лиц",
				CSRCaptionPoint = @"1.1",
				CSRCaption = @"Сведения об управляющем залогом, содержащиеся в Едином государственном реестре юридических лиц",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = @"vxEditRecord2",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			}; Controls.Add(@"vxEditRecord2", vxEditRecord2);
			// Individual-entrepreneur alternative among the existing details, mapped to FLBef.
			// AfterValidate compares it with vxEditRecord22_FL.
			vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditRecord1", true), vxEditRecord2)
			{
				CSRControlName = @"Управляющим залогом является индивидуальный предприниматель",
				CSRCaptionPoint = @"",
				CSRCaption = @"Управляющим залогом является индивидуальный предприниматель",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"FLBef",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = @"vxEditRecord1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			}; vxEditRecord2.Controls.Add(@"vxEditRecord1", vxEditRecord1);
			// Same OGRNIP/INN layout as vxEditStringDouble1 (lengths 15 and 12, both parts
			// required), but with an empty CSRRecordName. Compare it with vxEditStringDouble1,
			// which names record FL, before changing either one.
			vxEditStringDouble2 = new VxEditStringDouble_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditStringDouble2", true), vxEditRecord1)
			{
				CSRControlName = @" ОГРНИП",
				CSRCaptionPoint = @"",
				CSRCaption = @"ОГРНИП",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = @"vxEditStringDouble2",
				CSRRecordField2Name = @"INN",
				FirstLen = 15,
				SecondLen = 12,
				CanBeEmpty1 = false,
				CanBeEmpty2 = false,
				CSRCaption2 = @"ИНН",
				CSRRecordFieldName = @"OGRNIP",
				CSRCaptionInvisible = false
			}; vxEditRecord1.Controls.Add(@"vxEditStringDouble2", vxEditStringDouble2);
			// Foreign-legal-entity alternative among the existing details, mapped to IULBef. It
			// has no registration subgroup and no Latin name, only country code, full name and
			// INN.
			vxEditRecord2_2 = new VxEditRecord_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditRecord2_2", true), vxEditRecord2)
			{
				CSRControlName = @"Управляющим залогом является иностранное юридическое лицо",
				CSRCaptionPoint = @"",
				CSRCaption = @"Управляющим залогом является иностранное юридическое лицо",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"IULBef",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = @"vxEditRecord2_2",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			}; vxEditRecord2.Controls.Add(@"vxEditRecord2_2", vxEditRecord2_2);
			// Country code of the existing foreign entity. It uses the same IdOKSM/Kod dictionary
			// setup as vxEditStringSprKode3_2_41.
			vxEditStringSprKode2_2_3 = new VxEditStringSprKode_(control?.FindControl("vxEditRecord2_2", true).FindControl("vxEditStringSprKode2_2_3", true), vxEditRecord2_2)
			{
				CSRControlName = @" Код страны  происхождения",
				CSRCaptionPoint = @"",
				CSRCaption = @"Код страны 
происхождения",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = @"vxEditStringSprKode2_2_3",
				CSRDictKodeField = @"Kod",
				CSRDictNoAutoLoad = false,
				CSRRecordFieldName = @"IdOKSM",
				CSRCaptionInvisible = false
			}; vxEditRecord2_2.Controls.Add(@"vxEditStringSprKode2_2_3", vxEditStringSprKode2_2_3);
			vxEditText2_2_2 = new VxEditText_(control?.FindControl("vxEditRecord2_2", true).FindControl("vxEditText2_2_2", true), vxEditRecord2_2)
			{
				CSRControlName = @" Полное наименование в русской транскрипции",
				CSRCaptionPoint = @"",
				CSRCaption = @"Полное наименование в русской транскрипции",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = @"vxEditText2_2_2",
				CSRRecordFieldName = @"NameP",
				CSRCaptionInvisible = false
			}; vxEditRecord2_2.Controls.Add(@"vxEditText2_2_2", vxEditText2_2_2);
			// Optional ten-position masked INN of the existing foreign entity, configured like
			// vxEditStringMask3_2_1.
			vxEditStringMask2_2_1 = new VxEditStringMask_(control?.FindControl("vxEditRecord2_2", true).FindControl("vxEditStringMask2_2_1", true), vxEditRecord2_2)
			{
				CSRControlName = @" ИНН (при наличии)",
				CSRCaptionPoint = @"",
				CSRCaption = @"ИНН (при наличии)",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = @"vxEditStringMask2_2_1",
				Mask = @"nnnnnnnnnn",
				CSRRecordFieldName = @"INN",
				CSRCaptionInvisible = false
			}; vxEditRecord2_2.Controls.Add(@"vxEditStringMask2_2_1", vxEditStringMask2_2_1);
			// Russian-legal-entity alternative among the existing details, mapped to RULBef. It
			// uses the same NeedOGRN/NeedINN settings as vxEditSvedULEGRUL3_1, and AfterValidate
			// pairs the two.
			vxEditSvedULEGRULName2_1 = new VxEditSvedULEGRULName_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditSvedULEGRULName2_1", true), vxEditRecord2)
			{
				CSRControlName = @"Залогодержателем является российское юридическое лицо",
				CSRCaptionPoint = @"",
				CSRCaption = @"Залогодержателем является российское юридическое лицо",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"RULBef",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = @"vxEditSvedULEGRULName2_1",
				NeedOGRN = true,
				ShowName = false,
				NeedINN = true,
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			}; vxEditRecord2.Controls.Add(@"vxEditSvedULEGRULName2_1", vxEditSvedULEGRULName2_1);
			// A plain base editor that carries a caption referring to values 2 and 3 of sub-point
			// 6.3.2. It has no CSRRecordFieldName, so it binds no field of its own.
			vxEditBase2 = new VxEditBase_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditBase2", true), vxEditRecord2)
			{
				CSRControlName = @" (для значений 2 и 3 подпункта 6.3.2 настоящего листа заявления)",
				CSRCaptionPoint = @"",
				CSRCaption = @"(для значений 2 и 3 подпункта 6.3.2 настоящего листа заявления)",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = @"vxEditBase2",
				CSRCaptionInvisible = false
			}; vxEditRecord2.Controls.Add(@"vxEditBase2", vxEditBase2);
			// Status selector bound to IdStatus and required. Its value picks a branch in
			// vxEditCase1_ValueChanged and enables the type-change check in AfterValidate.
			vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditCase1", true), this)
			{
				CSRControlName = @" ",
				CSRCaptionPoint = @"",
				CSRCaption = @"",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = @"vxEditCase1",
				CSRRecordFieldName = @"IdStatus",
				CSRCaptionInvisible = false
			}; Controls.Add(@"vxEditCase1", vxEditCase1);
			// IdVidObj selector, built with IsVisible false, so it is configured not to be shown.
			// Unlike the other children, its caption point is a non-empty blank string.
			vxEditCase0 = new VxEditCase_(control?.FindControl("vxEditCase0", true), this)
			{
				CSRControlName = @"    ",
				CSRCaptionPoint = @" ",
				CSRCaption = @"  ",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = false,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = @"vxEditCase0",
				CSRRecordFieldName = @"IdVidObj",
				CSRCaptionInvisible = false
			}; Controls.Add(@"vxEditCase0", vxEditCase0);
			// The record's own settings are applied last, after every child is built and added.
			CSRControlName = @"1 Сведения о залогодержателе";
			CSRCaptionPoint = @"1";
			CSRCaption = @"Сведения о залогодержателе";
			// Binds this record to CSRObjectUL data named Uchr. Rows are filtered on IdVidObj and
			// Num, using the numeric value 570 and the string value "1" as given.
			CSRRecordType = @"CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = @"IdVidObj";
			CSRRecordFilterField2 = @"Num";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 570;
			CSRRecordFilterValue2 = @"1";
			CSRRecordName = @"Uchr";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = @"VxZalogDopUprDop";
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = false;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}
		/// <summary>
		/// Rewires the status handler each time it runs and then applies the current status at
		/// once. This way, collapse and required flags match existing data without waiting for a
		/// user change.
		/// </summary>
		public override bool SetChildGVxod()
		{
			// The base call comes first, so the children are set up before the handler reads
			// vxEditCase1.Field.
			bool ok_ = base.SetChildGVxod();
			// A plain assignment, so a repeated call replaces the handler rather than adding a
			// second one.
			vxEditCase1.ValueChanged = vxEditCase1_ValueChanged;
			// The handler is called directly with a null sender. The handler never reads the
			// sender, so this applies the same state a user change would.
			if (true) { vxEditCase1_ValueChanged(null); }
			return ok_;
		}
		/// <summary>
		/// Maps the status to which groups are open and required. For example, status 1 collapses
		/// and clears vxEditRecord2 and makes vxEditRecord3 required. Any value outside 0–3 matches
		/// no case and leaves the groups exactly as they were.
		/// </summary>
		private void vxEditCase1_ValueChanged(object sender)
		{
			// AsInt is widened to Int64 for the switch, so cases 0 to 3 compare against the
			// integer form of the field.
			Int64 Vybor = vxEditCase1.Field.AsInt;
			switch (Vybor)
			{
				// Both groups are collapsed, cleared and made optional, so nothing entered in
				// either survives switching to status 0.
				case 0:
					{
						//! А  - 0 - Иное обстоятельство (без указания управляющих залогом в ЕГРЮЛ)
						vxEditRecord2.Colapsed = true;
						// Clear runs before CanBeEmpty is relaxed, so the hidden group is both
						// emptied and allowed to stay empty when validated.
						vxEditRecord2.Clear();
						vxEditRecord2.CanBeEmpty = true;
						vxEditRecord3.Colapsed = true;
						vxEditRecord3.Clear();
						vxEditRecord3.CanBeEmpty = true;
					}
					break;
				// Only the existing-details group is opened and required. The new-details group is
				// cleared, which discards anything typed there under another status.
				case 3:
					{
						//! Б - 3 - Изменение права доверительного управления или полномочий органа юридического лица
						vxEditRecord2.Colapsed = false;
						vxEditRecord2.CanBeEmpty = false;
						vxEditRecord3.Colapsed = true;
						vxEditRecord3.Clear();
						vxEditRecord3.CanBeEmpty = true;
					}
					break;
				// The reverse of status 3: existing details are cleared and optional, while new
				// details are open and required.
				case 1:
					{
						//! В - 1 - Назначение управляющим залогом нового лица (без прекращения полномочий прежнего)
						vxEditRecord2.Colapsed = true;
						vxEditRecord2.Clear();
						vxEditRecord2.CanBeEmpty = true;
						vxEditRecord3.Colapsed = false;
						vxEditRecord3.CanBeEmpty = false;
					}
					break;
				// Both groups are opened and required and neither is cleared. This is the one
				// status AfterValidate checks further, comparing the kind of person between the
				// groups.
				case 2:
					{
						//! Г - 2 - Прекращение полномочий управляющего залогом в связи с назначением нового управляющего
						vxEditRecord2.Colapsed = false;
						vxEditRecord2.CanBeEmpty = false;
						vxEditRecord3.Colapsed = false;
						vxEditRecord3.CanBeEmpty = false;
					}
					break;
			}
		}
		/// <summary>
		/// Installs group-level checks that run as each group's ValidateCSR. It returns true
		/// unconditionally once both delegates are set.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			// Counts filled alternatives in the new group (foreign entity, Russian entity,
			// entrepreneur). Zero or one passes this delegate. For example, filling both
			// vxEditRecord22_FL and vxEditSvedULEGRUL3_1 gives a count of 2 and returns Error.
			// stopValidate_ is always false, so validation continues after this check.
			vxEditRecord3.ValidateCSR = delegate (out string mes_, out bool stopValidate_)
			{
				stopValidate_ = false;

				mes_ = "";
				ValidateRes RetRes_ = ValidateRes.Ok;
				{
					// The counter is local to each call, so every validation starts again from
					// zero.
					int lRecordIfMany_ = 0;
					if ((!(vxEditRecord3_2.IsEmpty()))) { lRecordIfMany_++; }
					if ((!(vxEditSvedULEGRUL3_1.IsEmpty()))) { lRecordIfMany_++; }
					if ((!(vxEditRecord22_FL.IsEmpty()))) { lRecordIfMany_++; }
					// Only more than one filled alternative fails. An empty group is left to the
					// CanBeEmpty flags set by the status handler.
					if ((lRecordIfMany_ > 1))
					{
						mes_ = @"Одновременное заполнение сведений о ФЛ, российском или иностранном ЮЛ не допускается (должно быть указано строго одно лицо);";
						RetRes_ = ValidateRes.Error;
					}
				}
				return RetRes_;
			};
			// The same one-person rule for the existing group, applied to vxEditRecord2_2,
			// vxEditSvedULEGRULName2_1 and vxEditRecord1, with the same message and the same
			// result.
			vxEditRecord2.ValidateCSR = delegate (out string mes_, out bool stopValidate_)
			{
				stopValidate_ = false;

				mes_ = "";
				ValidateRes RetRes_ = ValidateRes.Ok;
				{
					int lRecordIfMany_ = 0;
					if ((!(vxEditRecord2_2.IsEmpty()))) { lRecordIfMany_++; }
					if ((!(vxEditSvedULEGRULName2_1.IsEmpty()))) { lRecordIfMany_++; }
					if ((!(vxEditRecord1.IsEmpty()))) { lRecordIfMany_++; }
					if ((lRecordIfMany_ > 1))
					{
						mes_ = @"Одновременное заполнение сведений о ФЛ, российском или иностранном ЮЛ не допускается (должно быть указано строго одно лицо);";
						RetRes_ = ValidateRes.Error;
					}
				}
				return RetRes_;
			};
			// Nothing here can fail; the delegates report their own results later, during
			// validation.
			return true;
		}
		/// <summary>
		/// Adds a rule on top of the base result: under status 2, the person in the new group must
		/// be of a kind already present in the existing group.
		/// </summary>
		public override ValidateRes AfterValidate()
		{
			// The base result is kept unless the type-change rule fires. If it does not fire, the
			// base result passes through with an empty message.
			ValidateRes RetRes_ = base.AfterValidate();
			string mes_ = "";
			// The status is read live from the field, so this rule follows whatever status is
			// current at validation time.
			if (vxEditCase1.Field.AsInt == 2)
			{
				// Both groups must hold data; if either is empty, no comparison is made and the
				// rule cannot fire.
				if (!vxEditRecord3.IsEmpty() && !vxEditRecord2.IsEmpty())
				{
					// Each line pairs the same kind of person across the two groups. For example,
					// existing FLBef filled and new RULObj.RUL filled means
					// vxEditSvedULEGRULName2_1 is empty while vxEditSvedULEGRUL3_1 is not, so the
					// result becomes Error.
					if (((vxEditRecord2_2.IsEmpty() && !vxEditRecord3_2.IsEmpty()) ||
						(vxEditSvedULEGRULName2_1.IsEmpty() && !vxEditSvedULEGRUL3_1.IsEmpty()) ||
						(vxEditRecord1.IsEmpty() && !vxEditRecord22_FL.IsEmpty()))
						)
					{
						mes_ = "При изменении полномочий не допускается, чтобы лицо меняло свой тип (ИП, РосЮЛ, ИнЮЛ).";
						RetRes_ = ValidateRes.Error;
					}
				}
			}
			// The final result and message are recorded on this record before being returned,
			// including the pass-through case with an empty message.
			SetValidateRes(RetRes_, mes_);
			return RetRes_;
		}
	}
}
