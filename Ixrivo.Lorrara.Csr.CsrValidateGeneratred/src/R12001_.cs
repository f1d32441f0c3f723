using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
        /// <summary>
        /// Form-level validator for section I. Members used here without a declaration, such as
        /// vxEditMainList, Controls, GVxod, GetUL and SetValidateRes, come from the VxEditForm_
        /// base chain, because this class is not declared partial.
        /// </summary>
        public class R12001_ : VxEditForm_
        {

                /// <summary>
                /// Point 11 block, a direct child of vxEditMainList. After AfterSetGVxod,
                /// vxEditCorpDog1_ValidateCSR rejects content in it for any legal form other than
                /// ООО or АО, but it never demands content.
                /// </summary>
                public VxEditCorpDog_ vxEditCorpDog1;
                
                /// <summary>
                /// Point 10 record bound to CharterDolgnType, with vxEditCase2 as its only child.
                /// vxEditRecord1_ValidateCSR rejects it when point 9 holds a non-zero model-charter
                /// number.
                /// </summary>
                public VxEditRecord_ vxEditRecord1;
                
                /// <summary>
                /// Choice inside point 10 that is bound to the DolgnType field of its parent's
                /// record.
                /// </summary>
                public VxEditCase_ vxEditCase2;
                
                /// <summary>
                /// Point 9 model-charter number. Its integer value, read as
                /// vxEditRecord5.Field.AsInt, is used by three methods: vxEditRecord5_ValidateCSR,
                /// vxEditRecord1_ValidateCSR and the Лист Ж rules in AfterValidate.
                /// </summary>
                public VxEditTypedCharter_ vxEditRecord5;
                
                /// <summary>
                /// Point 8 register-holder block on the filtered RDA record.
                /// vxEditNameULRus1_ValueChanged sets its CanBeEmpty flag from the legal form, and
                /// vxEditSvedULEGRUL161_ValidateCSR rejects content for forms other than АО.
                /// </summary>
                public VxEditRecord_ vxEditSvedULEGRUL161;
                
                /// <summary>
                /// Access-restriction control inside point 8, bound to the IdStatus field of the
                /// ClosedSved record.
                /// </summary>
                public vxEditClosedSved11_ vxEditClosedSvedRDA;
                
                /// <summary>
                /// Paired OGRN and INN input inside point 8. Both fields belong to the RUL record
                /// reached through RULObj.
                /// </summary>
                public VxEditStringDouble_ vxEditStringDouble1;
                
                /// <summary>
                /// Point 7 capital block bound to Capital. Two handlers set its CanBeEmpty flag,
                /// vxEditNameULRus1_ValueChanged and vxEditRecord2_ValueChanged, and both apply the
                /// same IsNeCom rule.
                /// </summary>
                public VxEditRecord_ vxEditRecord2;
                
                /// <summary>
                /// Capital amount inside point 7. vxEditCapitalSize1_ValidateCSR compares it with
                /// the founders' share sums and with the 10000 minimum for ООО and АО.
                /// </summary>
                public VxEditCapitalSize_ vxEditCapitalSize1;
                
                /// <summary>
                /// Capital-kind choice inside point 7, bound to IdVidKap.
                /// </summary>
                public VxEditCase_ vxEditCase3;
                
                /// <summary>
                /// Point 6 e-mail. No custom check is attached to it in AfterSetGVxod.
                /// </summary>
                public VxEditString_ vxEditString2;
                
                /// <summary>
                /// Point 5 address. vxEditAdrFias1_ValidateCSR compares it level by level with the
                /// point 4 location.
                /// </summary>
                public VxEditAdrFias2_ vxEditAdrFias1;
                
                /// <summary>
                /// Point 4 location on AdrMN. Its Record is read both by its own district check and
                /// by the point 5 containment check.
                /// </summary>
                public VxEditAdrFias2MN_ vxEditAdrFiasMN1;
                
                /// <summary>
                /// Point 3 group for names in other languages. It holds vxEditRecord6 and
                /// vxEditLeng1, and its ValueChanged handler recalculates whether vxEditRecord6 may
                /// be empty.
                /// </summary>
                public VxEditRecord_ vxEditRecord7;
                
                /// <summary>
                /// English-name group inside point 3. Its two text children hold the short and full
                /// English names.
                /// </summary>
                public VxEditRecord_ vxEditRecord6;
                
                /// <summary>
                /// Short English name, checked by vEsSortName_ValidateCSR.
                /// </summary>
                public VxEditText_ vEsSortName;
                
                /// <summary>
                /// Full English name, checked by EditNameUL_ValidateCSR.
                /// </summary>
                public VxEditText_ EditNameUL;
                
                /// <summary>
                /// Language list inside point 3, bound to NameI rows.
                /// </summary>
                public VxEditOKINList_ vxEditLeng1;
                
                /// <summary>
                /// Point 2 Russian-name block. Its vxEditOPFField1 holds the legal-form id, which
                /// every legal-form rule in this class reads.
                /// </summary>
                public VxEditNameULRus_ vxEditNameULRus1;
                
                /// <summary>
                /// Point 1 block. vxEditRecord3_ValidateCSR requires or forbids it according to
                /// GVxod.IdVidReg.
                /// </summary>
                public VxEditRecord_ vxEditRecord3;
                
                /// <summary>
                /// Choice inside point 1, bound to VidReorg.
                /// </summary>
                public VxEditCase_ vxEditCase1;
                
                        /// <summary>
                        /// Лист А is held as two objects: a TableListValidator wrapper and a typed
                        /// validator. The same two-field pattern is repeated for each sheet below
                        /// except Лист З.
                        /// </summary>
                        public TableListValidator vxEditMultiList12001A1M;
                        /// <summary>
                        /// Typed validator for the Preem rows of Лист А. The constructor links it
                        /// to its wrapper through MainValidator.
                        /// </summary>
                        public  vxEditMultiList12001A_  vxEditMultiList12001A1;
            
                        /// <summary>
                        /// Лист Б, founders that are legal entities. AfterValidate counts their
                        /// rows through MainUL.Uchr and ul.Uchr, not through this validator.
                        /// </summary>
                        public TableListValidator vxListUchrUL110011M;
                        public VxListUchrUL11001_ vxListUchrUL110011;
            
                        /// <summary>
                        /// Лист В, founders that are physical persons. AfterValidate's
                        /// physical-person rule counts Uchr rows of type 3, the type this sheet
                        /// filters on.
                        /// </summary>
                        public TableListValidator vxListUchrFL110012M;
                        public VxListUchrFL11001_ vxListUchrFL110012;
            
                        /// <summary>
                        /// Лист Г, state founders on UchrRF.
                        /// </summary>
                        public TableListValidator vxListUchrRF110011M;
                        public  vxListUchrRF11001_  vxListUchrRF110011;
            
                        /// <summary>
                        /// Лист Д rows, which are also on UchrRF.
                        /// </summary>
                        public TableListValidator vxEditMultiListPIF110011M;
                        public  vxListPIF11001_  vxEditMultiListPIF110011;
            
                        /// <summary>
                        /// Лист Е rows, which are also on UchrRF.
                        /// </summary>
                        public TableListValidator vxEditMultiListInvestTov110011M;
                        public  vxListInvestTov11001_  vxEditMultiListInvestTov110011;
            
                        /// <summary>
                        /// Лист Ж over Dolgn. This is the only sheet wrapper typed
                        /// MultiValidatorDolgn rather than TableListValidator.
                        /// </summary>
                        public MultiValidatorDolgn vxEditMultiListDolgnFL110011M;
                        public vxListDolgn11001_ vxEditMultiListDolgnFL110011;
            
                /// <summary>
                /// Лист З activity codes. It has no wrapper and is added to Controls directly.
                /// </summary>
                public VxEditListOKVED_ vxEditListOKVED1;
                
                        /// <summary>
                        /// Лист И branch rows on Fil.
                        /// </summary>
                        public TableListValidator vxListFil110011M;
                        public  VxEditMultiListFilial12001_  vxListFil110011;

                /// <summary>
                /// Backing store for the CSRControlName override.
                /// </summary>
                private string _CSRControlName;

                /// <summary>
                /// Company record that AfterSetGVxod fills from GetUL. Until then it is null, and
                /// the English-name handler and checks do nothing while it is null.
                /// </summary>
                private CSRObjectUL MainUL;
            
                /// <summary>
                /// Builds the whole validator tree. Each child receives the control found by a deep
                /// search under its parent's name. When control is null, the ?. operator
                /// short-circuits the whole lookup chain, so every child is constructed with a null
                /// control. The second argument is always the parent validator object.
                /// </summary>
                public R12001_(IValidator control, Validator parent) : base(control, parent)
                {
                // vxEditMainList is not created here. It is configured in place and then passed as
                // the parent of the eleven point blocks, numbered 1 to 11.
                vxEditMainList.CSRControlName = "Страницы 1, 2,3 и 4";
                
                vxEditMainList.CSRCaptionPoint = "";
                // The CR LF pairs are part of the caption text. Several captions below embed them
                // in the same way.
                vxEditMainList.CSRCaption ="Сведения о создаваемом в результате реорганизации юридическом лице, \r\nкоторое будет осуществлять деятельность после создания (не прекратится одновременно \r\nс созданием при реорганизации с одновременным сочетанием различных ее форм) ";
                vxEditMainList.CSRRecordType ="";
                vxEditMainList.CSRRecordFilterByParent=false;
                vxEditMainList.CSRRecordFilterByParent2=false;
                vxEditMainList.CSRRecordFilterField="";
                vxEditMainList.CSRRecordFilterField2="";
                // Value1 is an integer and Value2 a string throughout this constructor. On the
                // main list both are left at 0 and empty, and the filter fields are empty.
                vxEditMainList.CSRRecordFilterValue=0;
                vxEditMainList.CSRRecordFilterValue1=0;
                vxEditMainList.CSRRecordFilterValue2="";
                vxEditMainList.CSRRecordName="";
                vxEditMainList.CSRScipGVxod=false;
                vxEditMainList.IsVisible=true;
                vxEditMainList.CSRSkipValidate=false;
                // The main list is flagged not to be empty, while most of its numbered child
                // blocks are flagged optional.
                vxEditMainList.CanBeEmpty=false;
                vxEditMainList.Enabled=true;
                vxEditMainList.Name="vxEditMainList";
                vxEditMainList.VxInfo="";
                // Every list-level validator configured in this constructor uses this same VxForm
                // string. Only VxList changes, from the page group here to the individual sheet
                // letters.
                vxEditMainList.VxForm="Р12016 Раздел I";
                vxEditMainList.VxList="Страницы 1, 2,3 и 4";
                 vxEditMainList.CaptionPointStart = 0;
                // Each child control is looked up under its parent by name. The string passed to
                // Controls.Add must match the Name that is set, because handlers refer to the
                // controls by these names.
                vxEditCorpDog1=new VxEditCorpDog_(control?.FindControl("vxEditMainList", true).FindControl("vxEditCorpDog1", true), vxEditMainList);
                // CSRControlName is the point number followed by the caption text. Each of the
                // eleven numbered blocks follows this pattern, while the nested controls use a
                // blank or a space-prefixed caption.
                vxEditCorpDog1.CSRControlName="11 Сведения о наличии корпоративного договора";
                vxEditCorpDog1.CSRCaptionPoint = "11";
                vxEditCorpDog1.CSRCaption = "Сведения о наличии корпоративного договора";
                vxEditCorpDog1.CSRCaptionInvisible = false;
                vxEditCorpDog1.CSRRecordType="";
                vxEditCorpDog1.CSRRecordFilterByParent=false;
                vxEditCorpDog1.CSRRecordFilterByParent2=false;
                vxEditCorpDog1.CSRRecordFilterField="";
                vxEditCorpDog1.CSRRecordFilterField2="";
                vxEditCorpDog1.CSRRecordFilterValue=0;
                vxEditCorpDog1.CSRRecordFilterValue1=0;
                vxEditCorpDog1.CSRRecordFilterValue2="";
                vxEditCorpDog1.CSRRecordName="";
                vxEditCorpDog1.CSRScipGVxod=false;
                vxEditCorpDog1.IsVisible=true;
                vxEditCorpDog1.CSRSkipValidate=false;
                // Optional at block level. Its custom check only forbids content, so an empty
                // point 11 always passes.
                vxEditCorpDog1.CanBeEmpty=true;
                vxEditCorpDog1.Enabled=true;
                vxEditCorpDog1.Name="vxEditCorpDog1";
                vxEditCorpDog1.Colapsable=false;
                vxEditCorpDog1.Colapsed=false;
                // CSRCaptionPointSkip is true here and on points 8, 7, 3 and 2 and the
                // English-name group. Points 10, 5, 4 and 1 set it false, and points 9 and 6 do
                // not set it.
                vxEditCorpDog1.CSRCaptionPointSkip = true;
                 vxEditCorpDog1.CSRCaptionPointStart = 0;
                // The point blocks are added to the main list from 11 down to 1. Each later block
                // follows this descending order.
                vxEditMainList.Controls.Add("vxEditCorpDog1", vxEditCorpDog1);
                
                // Point 10 wraps the CharterDolgnType record. Its single child, vxEditCase2, is
                // bound to a field of that record.
                vxEditRecord1=new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true), vxEditMainList);
                vxEditRecord1.CSRControlName="10 Если учредительным документом юридического лица предусмотрено, что полномочия выступать от имени юридического лица \r\nпредоставлены нескольким лицам, действующим совместно или независимо друг от друга, \r\nуказать нужное ";
                vxEditRecord1.CSRCaptionPoint = "10";
                vxEditRecord1.CSRCaption = "Если учредительным документом юридического лица предусмотрено, что полномочия выступать от имени юридического лица \r\nпредоставлены нескольким лицам, действующим совместно или независимо друг от друга, \r\nуказать нужное ";
                vxEditRecord1.CSRCaptionInvisible = false;
                vxEditRecord1.CSRRecordType="";
                vxEditRecord1.CSRRecordFilterByParent=false;
                vxEditRecord1.CSRRecordFilterByParent2=false;
                vxEditRecord1.CSRRecordFilterField="";
                vxEditRecord1.CSRRecordFilterField2="";
                vxEditRecord1.CSRRecordFilterValue=0;
                vxEditRecord1.CSRRecordFilterValue1=0;
                vxEditRecord1.CSRRecordFilterValue2="";
                vxEditRecord1.CSRRecordName="CharterDolgnType";
                vxEditRecord1.CSRScipGVxod=false;
                vxEditRecord1.IsVisible=true;
                vxEditRecord1.CSRSkipValidate=false;
                // Optional at block level. vxEditRecord1_ValidateCSR adds only a prohibition,
                // which depends on point 9.
                vxEditRecord1.CanBeEmpty=true;
                vxEditRecord1.Enabled=true;
                vxEditRecord1.Name="vxEditRecord1";
                vxEditRecord1.Colapsable=false;
                vxEditRecord1.Colapsed=false;
                vxEditRecord1.CSRCaptionPointSkip = false;
                 vxEditRecord1.CSRCaptionPointStart = 0;
                vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1);
                
                // The lookup starts from vxEditRecord1, not from vxEditMainList. Each nested
                // control in this constructor is searched under its immediate parent's name, and
                // the parent object passed matches that name.
                vxEditCase2=new VxEditCase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCase2", true), vxEditRecord1);
                // A single-space control name with an empty caption. The same pattern is used by
                // vxEditCase3, vxEditCase1 and vxEditLeng1.
                vxEditCase2.CSRControlName=" ";
                vxEditCase2.CSRCaptionPoint = "";
                vxEditCase2.CSRCaption = "";
                vxEditCase2.CSRCaptionInvisible = false;
                vxEditCase2.CSRRecordType="";
                vxEditCase2.CSRRecordFilterByParent=false;
                vxEditCase2.CSRRecordFilterByParent2=false;
                vxEditCase2.CSRRecordFilterField="";
                vxEditCase2.CSRRecordFilterField2="";
                vxEditCase2.CSRRecordFilterValue=0;
                vxEditCase2.CSRRecordFilterValue1=0;
                vxEditCase2.CSRRecordFilterValue2="";
                vxEditCase2.CSRRecordName="";
                vxEditCase2.CSRScipGVxod=false;
                vxEditCase2.IsVisible=true;
                vxEditCase2.CSRSkipValidate=false;
                // The choice is flagged not to be empty, while its parent block is flagged
                // optional. vxEditCase3 has the same combination.
                vxEditCase2.CanBeEmpty=false;
                vxEditCase2.Enabled=true;
                vxEditCase2.Name="vxEditCase2";
                vxEditCase2.CSRRecordFieldName="DolgnType";
                vxEditRecord1.Controls.Add("vxEditCase2", vxEditCase2);
                
                // Point 9 is built from VxEditTypedCharter_. It sets both a record name and a
                // field name, and no children are added to it.
                vxEditRecord5=new VxEditTypedCharter_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord5", true), vxEditMainList);
                vxEditRecord5.CSRControlName="9 Если общество с ограниченной ответственностью будет действовать на основании типового устава, указать";
                vxEditRecord5.CSRCaptionPoint = "9";
                vxEditRecord5.CSRCaption = "Если общество с ограниченной ответственностью будет действовать на основании типового устава, указать";
                vxEditRecord5.CSRCaptionInvisible = false;
                vxEditRecord5.CSRRecordType="";
                vxEditRecord5.CSRRecordFilterByParent=false;
                vxEditRecord5.CSRRecordFilterByParent2=false;
                vxEditRecord5.CSRRecordFilterField="";
                vxEditRecord5.CSRRecordFilterField2="";
                vxEditRecord5.CSRRecordFilterValue=0;
                vxEditRecord5.CSRRecordFilterValue1=0;
                vxEditRecord5.CSRRecordFilterValue2="";
                vxEditRecord5.CSRRecordName="Charter";
                vxEditRecord5.CSRScipGVxod=false;
                vxEditRecord5.IsVisible=true;
                vxEditRecord5.CSRSkipValidate=false;
                vxEditRecord5.CanBeEmpty=true;
                vxEditRecord5.Enabled=true;
                vxEditRecord5.Name="vxEditRecord5";
                // The CharterNum value is what Field.AsInt returns. The point 9 and point 10
                // checks accept the value 0.
                vxEditRecord5.CSRRecordFieldName="CharterNum";
                vxEditMainList.Controls.Add("vxEditRecord5", vxEditRecord5);
                
                // Point 8 register-holder block. Its two children are the access-restriction
                // control and the OGRN/INN pair.
                vxEditSvedULEGRUL161=new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditSvedULEGRUL161", true), vxEditMainList);
                vxEditSvedULEGRUL161.CSRControlName="8 Сведения о держателе реестра акционеров акционерного общества";
                vxEditSvedULEGRUL161.CSRCaptionPoint = "8";
                vxEditSvedULEGRUL161.CSRCaption = "Сведения о держателе реестра акционеров акционерного общества";
                vxEditSvedULEGRUL161.CSRCaptionInvisible = false;
                vxEditSvedULEGRUL161.CSRRecordType="";
                vxEditSvedULEGRUL161.CSRRecordFilterByParent=false;
                vxEditSvedULEGRUL161.CSRRecordFilterByParent2=false;
                // In this constructor, a filled CSRRecordFilterField always comes with a non-zero
                // CSRRecordFilterValue1. A filled CSRRecordFilterField2 always comes with a
                // non-empty CSRRecordFilterValue2, which for sheets can be a pipe-separated list.
                vxEditSvedULEGRUL161.CSRRecordFilterField="IdVidObj";
                vxEditSvedULEGRUL161.CSRRecordFilterField2="";
                vxEditSvedULEGRUL161.CSRRecordFilterValue=0;
                // Only RDA records with IdVidObj 202 are bound to the register-holder block.
                vxEditSvedULEGRUL161.CSRRecordFilterValue1=202;
                vxEditSvedULEGRUL161.CSRRecordFilterValue2="";
                vxEditSvedULEGRUL161.CSRRecordName="RDA";
                vxEditSvedULEGRUL161.CSRScipGVxod=false;
                vxEditSvedULEGRUL161.IsVisible=true;
                vxEditSvedULEGRUL161.CSRSkipValidate=false;
                // Starts optional. vxEditNameULRus1_ValueChanged sets it to false for legal forms
                // that IsAO accepts and back to true otherwise.
                vxEditSvedULEGRUL161.CanBeEmpty=true;
                vxEditSvedULEGRUL161.Enabled=true;
                vxEditSvedULEGRUL161.Name="vxEditSvedULEGRUL161";
                vxEditSvedULEGRUL161.Colapsable=false;
                vxEditSvedULEGRUL161.Colapsed=false;
                vxEditSvedULEGRUL161.CSRCaptionPointSkip = true;
                 vxEditSvedULEGRUL161.CSRCaptionPointStart = 0;
                vxEditMainList.Controls.Add("vxEditSvedULEGRUL161", vxEditSvedULEGRUL161);
                
                // The access-restriction control is typed vxEditClosedSved11_, with Mask "n", and
                // is bound to ClosedSved.IdStatus.
                vxEditClosedSvedRDA=new vxEditClosedSved11_(control?.FindControl("vxEditSvedULEGRUL161", true).FindControl("vxEditClosedSvedRDA", true), vxEditSvedULEGRUL161);
                vxEditClosedSvedRDA.CSRControlName=" Ограничение доступа к сведениям ";
                vxEditClosedSvedRDA.CSRCaptionPoint = "";
                vxEditClosedSvedRDA.CSRCaption = "Ограничение доступа к сведениям\r\n";
                vxEditClosedSvedRDA.CSRCaptionInvisible = false;
                vxEditClosedSvedRDA.CSRRecordType="";
                vxEditClosedSvedRDA.CSRRecordFilterByParent=false;
                vxEditClosedSvedRDA.CSRRecordFilterByParent2=false;
                vxEditClosedSvedRDA.CSRRecordFilterField="";
                vxEditClosedSvedRDA.CSRRecordFilterField2="";
                vxEditClosedSvedRDA.CSRRecordFilterValue=0;
                vxEditClosedSvedRDA.CSRRecordFilterValue1=0;
                vxEditClosedSvedRDA.CSRRecordFilterValue2="";
                vxEditClosedSvedRDA.CSRRecordName="ClosedSved";
                vxEditClosedSvedRDA.CSRScipGVxod=false;
                vxEditClosedSvedRDA.IsVisible=true;
                vxEditClosedSvedRDA.CSRSkipValidate=false;
                vxEditClosedSvedRDA.CanBeEmpty=true;
                vxEditClosedSvedRDA.Enabled=true;
                vxEditClosedSvedRDA.Name="vxEditClosedSvedRDA";
                vxEditClosedSvedRDA.Mask="n";
                vxEditClosedSvedRDA.CSRRecordFieldName="IdStatus";
                vxEditSvedULEGRUL161.Controls.Add("vxEditClosedSvedRDA", vxEditClosedSvedRDA);
                
                // One VxEditStringDouble_ holds two fields. CSRRecordFieldName names the first
                // one, OGRN, and CSRRecordField2Name names the second one, INN.
                vxEditStringDouble1=new VxEditStringDouble_(control?.FindControl("vxEditSvedULEGRUL161", true).FindControl("vxEditStringDouble1", true), vxEditSvedULEGRUL161);
                vxEditStringDouble1.CSRControlName=" ОГРН";
                vxEditStringDouble1.CSRCaptionPoint = "";
                vxEditStringDouble1.CSRCaption = "ОГРН";
                vxEditStringDouble1.CSRCaption2 = "ИНН";
                vxEditStringDouble1.CSRCaptionInvisible = false;
                vxEditStringDouble1.CSRRecordType="";
                vxEditStringDouble1.CSRRecordFilterByParent=false;
                vxEditStringDouble1.CSRRecordFilterByParent2=false;
                vxEditStringDouble1.CSRRecordFilterField="";
                vxEditStringDouble1.CSRRecordFilterField2="";
                vxEditStringDouble1.CSRRecordFilterValue=0;
                vxEditStringDouble1.CSRRecordFilterValue1=0;
                vxEditStringDouble1.CSRRecordFilterValue2="";
                // The record name is a dotted path, RULObj.RUL. Point 6 uses the same form with
                // ContactObj.Contact.
                vxEditStringDouble1.CSRRecordName="RULObj.RUL";
                vxEditStringDouble1.CSRScipGVxod=false;
                vxEditStringDouble1.IsVisible=true;
                vxEditStringDouble1.CSRSkipValidate=false;
                // Flagged not to be empty, while its parent point 8 starts optional.
                vxEditStringDouble1.CanBeEmpty=false;
                vxEditStringDouble1.Enabled=true;
                vxEditStringDouble1.Name="vxEditStringDouble1";
                vxEditStringDouble1.CSRRecordField2Name="INN";
                // OGRN is given 13 characters and INN 10, and both parts are required once the
                // block is filled in.
                vxEditStringDouble1.FirstLen=13;
                vxEditStringDouble1.SecondLen=10;
                vxEditStringDouble1.CanBeEmpty1=false;
                vxEditStringDouble1.CanBeEmpty2=false;
                vxEditStringDouble1.CSRRecordFieldName="OGRN";
                vxEditSvedULEGRUL161.Controls.Add("vxEditStringDouble1", vxEditStringDouble1);
                
                // Point 7 capital block. Its CanBeEmpty flag starts true here and is later set by
                // the handlers from the legal form.
                vxEditRecord2=new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord2", true), vxEditMainList);
                vxEditRecord2.CSRControlName="7 Размер (уставного капитала / складочного капитала / уставного фонда  / паевого фонда)  коммерческой организации ";
                vxEditRecord2.CSRCaptionPoint = "7";
                vxEditRecord2.CSRCaption = "Размер (уставного капитала / складочного капитала / уставного фонда  / паевого фонда)  коммерческой организации ";
                vxEditRecord2.CSRCaptionInvisible = false;
                vxEditRecord2.CSRRecordType="";
                vxEditRecord2.CSRRecordFilterByParent=false;
                vxEditRecord2.CSRRecordFilterByParent2=false;
                vxEditRecord2.CSRRecordFilterField="";
                vxEditRecord2.CSRRecordFilterField2="";
                vxEditRecord2.CSRRecordFilterValue=0;
                vxEditRecord2.CSRRecordFilterValue1=0;
                vxEditRecord2.CSRRecordFilterValue2="";
                vxEditRecord2.CSRRecordName="Capital";
                vxEditRecord2.CSRScipGVxod=false;
                vxEditRecord2.IsVisible=true;
                vxEditRecord2.CSRSkipValidate=false;
                // This initial true stays in place until a legal form is chosen, because both
                // handlers leave it true or unchanged while the legal-form field is empty.
                vxEditRecord2.CanBeEmpty=true;
                vxEditRecord2.Enabled=true;
                vxEditRecord2.Name="vxEditRecord2";
                vxEditRecord2.Colapsable=false;
                vxEditRecord2.Colapsed=false;
                vxEditRecord2.CSRCaptionPointSkip = true;
                 vxEditRecord2.CSRCaptionPointStart = 0;
                vxEditMainList.Controls.Add("vxEditRecord2", vxEditRecord2);
                
                // Capital amount inside point 7. vxEditCapitalSize1_ValidateCSR reads it as
                // Field.AsFloat.
                vxEditCapitalSize1=new VxEditCapitalSize_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditCapitalSize1", true), vxEditRecord2);
                vxEditCapitalSize1.CSRControlName=" Размер (рублей)";
                vxEditCapitalSize1.CSRCaptionPoint = "";
                vxEditCapitalSize1.CSRCaption = "Размер (рублей)";
                vxEditCapitalSize1.CSRCaptionInvisible = false;
                vxEditCapitalSize1.CSRRecordType="";
                vxEditCapitalSize1.CSRRecordFilterByParent=false;
                vxEditCapitalSize1.CSRRecordFilterByParent2=false;
                vxEditCapitalSize1.CSRRecordFilterField="";
                vxEditCapitalSize1.CSRRecordFilterField2="";
                vxEditCapitalSize1.CSRRecordFilterValue=0;
                vxEditCapitalSize1.CSRRecordFilterValue1=0;
                vxEditCapitalSize1.CSRRecordFilterValue2="";
                vxEditCapitalSize1.CSRRecordName="";
                vxEditCapitalSize1.CSRScipGVxod=false;
                vxEditCapitalSize1.IsVisible=true;
                vxEditCapitalSize1.CSRSkipValidate=false;
                vxEditCapitalSize1.CanBeEmpty=false;
                vxEditCapitalSize1.Enabled=true;
                vxEditCapitalSize1.Name="vxEditCapitalSize1";
                // The mask has fifteen positions before the point and four after it. The
                // capital-mismatch message in vxEditCapitalSize1_ValidateCSR also prints the
                // amount with at most four decimals.
                vxEditCapitalSize1.Mask="nnn,nnn,nnn,nnn,nnn.nnnn";
                vxEditCapitalSize1.CSRRecordFieldName="Summa";
                vxEditRecord2.Controls.Add("vxEditCapitalSize1", vxEditCapitalSize1);
                
                // Capital-kind choice inside point 7. It is flagged not to be empty within the
                // optional capital block.
                vxEditCase3=new VxEditCase_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditCase3", true), vxEditRecord2);
                vxEditCase3.CSRControlName=" ";
                vxEditCase3.CSRCaptionPoint = "";
                vxEditCase3.CSRCaption = "";
                vxEditCase3.CSRCaptionInvisible = false;
                vxEditCase3.CSRRecordType="";
                vxEditCase3.CSRRecordFilterByParent=false;
                vxEditCase3.CSRRecordFilterByParent2=false;
                vxEditCase3.CSRRecordFilterField="";
                vxEditCase3.CSRRecordFilterField2="";
                vxEditCase3.CSRRecordFilterValue=0;
                vxEditCase3.CSRRecordFilterValue1=0;
                vxEditCase3.CSRRecordFilterValue2="";
                vxEditCase3.CSRRecordName="";
                vxEditCase3.CSRScipGVxod=false;
                vxEditCase3.IsVisible=true;
                vxEditCase3.CSRSkipValidate=false;
                vxEditCase3.CanBeEmpty=false;
                vxEditCase3.Enabled=true;
                vxEditCase3.Name="vxEditCase3";
                vxEditCase3.CSRRecordFieldName="IdVidKap";
                vxEditRecord2.Controls.Add("vxEditCase3", vxEditCase3);
                
                // Point 6 e-mail, taken from a Contact record under ContactObj and filtered on two
                // fields.
                vxEditString2=new VxEditString_(control?.FindControl("vxEditMainList", true).FindControl("vxEditString2", true), vxEditMainList);
                vxEditString2.CSRControlName="6 Адрес электронной почты ЮЛ";
                vxEditString2.CSRCaptionPoint = "6";
                vxEditString2.CSRCaption = "Адрес электронной почты ЮЛ";
                vxEditString2.CSRCaptionInvisible = false;
                vxEditString2.CSRRecordType="";
                vxEditString2.CSRRecordFilterByParent=false;
                vxEditString2.CSRRecordFilterByParent2=false;
                vxEditString2.CSRRecordFilterField="IdVidObj";
                vxEditString2.CSRRecordFilterField2="Num";
                vxEditString2.CSRRecordFilterValue=0;
                // The e-mail is taken from the Contact record with IdVidObj 703 and Num "1".
                vxEditString2.CSRRecordFilterValue1=703;
                vxEditString2.CSRRecordFilterValue2="1";
                vxEditString2.CSRRecordName="ContactObj.Contact";
                vxEditString2.CSRScipGVxod=false;
                vxEditString2.IsVisible=true;
                vxEditString2.CSRSkipValidate=false;
                // Optional, and AfterSetGVxod attaches no custom check to it. Only its own flags
                // apply.
                vxEditString2.CanBeEmpty=true;
                vxEditString2.Enabled=true;
                vxEditString2.Name="vxEditString2";
                vxEditString2.CSRRecordFieldName="EMail";
                vxEditMainList.Controls.Add("vxEditString2", vxEditString2);
                
                // Point 5 address, built from VxEditAdrFias2_ on the Adr record. Its Record is
                // cast to RecordULAdr in the containment check.
                vxEditAdrFias1=new VxEditAdrFias2_(control?.FindControl("vxEditMainList", true).FindControl("vxEditAdrFias1", true), vxEditMainList);
                vxEditAdrFias1.CSRControlName="5 Адрес юридического лица в пределах места нахождения юридического лица";
                vxEditAdrFias1.CSRCaptionPoint = "5";
                vxEditAdrFias1.CSRCaption = "Адрес юридического лица в пределах места нахождения юридического лица";
                vxEditAdrFias1.CSRCaptionInvisible = false;
                vxEditAdrFias1.CSRRecordType="";
                vxEditAdrFias1.CSRRecordFilterByParent=false;
                vxEditAdrFias1.CSRRecordFilterByParent2=false;
                vxEditAdrFias1.CSRRecordFilterField="";
                vxEditAdrFias1.CSRRecordFilterField2="";
                vxEditAdrFias1.CSRRecordFilterValue=0;
                vxEditAdrFias1.CSRRecordFilterValue1=0;
                vxEditAdrFias1.CSRRecordFilterValue2="";
                vxEditAdrFias1.CSRRecordName="Adr";
                vxEditAdrFias1.CSRScipGVxod=false;
                vxEditAdrFias1.IsVisible=true;
                vxEditAdrFias1.CSRSkipValidate=false;
                // Both address blocks are flagged not to be empty. Each one also gets its own
                // ValidateCSR in AfterSetGVxod.
                vxEditAdrFias1.CanBeEmpty=false;
                vxEditAdrFias1.Enabled=true;
                vxEditAdrFias1.Name="vxEditAdrFias1";
                vxEditAdrFias1.Colapsable=false;
                vxEditAdrFias1.Colapsed=false;
                vxEditAdrFias1.CSRCaptionPointSkip = false;
                 vxEditAdrFias1.CSRCaptionPointStart = 0;
                vxEditMainList.Controls.Add("vxEditAdrFias1", vxEditAdrFias1);
                
                // Point 4 location, built from VxEditAdrFias2MN_ on AdrMN. Both address checks
                // cast its Record to RecordULAdrMN.
                vxEditAdrFiasMN1=new VxEditAdrFias2MN_(control?.FindControl("vxEditMainList", true).FindControl("vxEditAdrFiasMN1", true), vxEditMainList);
                vxEditAdrFiasMN1.CSRControlName="4 Место нахождения юридического лица";
                vxEditAdrFiasMN1.CSRCaptionPoint = "4";
                vxEditAdrFiasMN1.CSRCaption = "Место нахождения юридического лица";
                vxEditAdrFiasMN1.CSRCaptionInvisible = false;
                vxEditAdrFiasMN1.CSRRecordType="";
                vxEditAdrFiasMN1.CSRRecordFilterByParent=false;
                vxEditAdrFiasMN1.CSRRecordFilterByParent2=false;
                vxEditAdrFiasMN1.CSRRecordFilterField="PrzMNCh";
                vxEditAdrFiasMN1.CSRRecordFilterField2="";
                vxEditAdrFiasMN1.CSRRecordFilterValue=0;
                // Only the location record with PrzMNCh 2 is bound here.
                vxEditAdrFiasMN1.CSRRecordFilterValue1=2;
                vxEditAdrFiasMN1.CSRRecordFilterValue2="";
                vxEditAdrFiasMN1.CSRRecordName="AdrMN";
                vxEditAdrFiasMN1.CSRScipGVxod=false;
                vxEditAdrFiasMN1.IsVisible=true;
                vxEditAdrFiasMN1.CSRSkipValidate=false;
                vxEditAdrFiasMN1.CanBeEmpty=false;
                vxEditAdrFiasMN1.Enabled=true;
                vxEditAdrFiasMN1.Name="vxEditAdrFiasMN1";
                vxEditAdrFiasMN1.Colapsable=false;
                vxEditAdrFiasMN1.Colapsed=false;
                vxEditAdrFiasMN1.CSRCaptionPointSkip = false;
                 vxEditAdrFiasMN1.CSRCaptionPointStart = 0;
                vxEditMainList.Controls.Add("vxEditAdrFiasMN1", vxEditAdrFiasMN1);
                
                // Point 3 group with an empty CSRRecordName. Only its children bind to records,
                // NameCE for the English names and NameI for the language list.
                vxEditRecord7=new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord7", true), vxEditMainList);
                vxEditRecord7.CSRControlName="3 Сведения о наличии у юридического лица наименования на языках народов Российской Федерации и (или) на иностранных языках";
                vxEditRecord7.CSRCaptionPoint = "3";
                vxEditRecord7.CSRCaption = "Сведения о наличии у юридического лица наименования на языках народов Российской Федерации и (или) на иностранных языках";
                vxEditRecord7.CSRCaptionInvisible = false;
                vxEditRecord7.CSRRecordType="";
                vxEditRecord7.CSRRecordFilterByParent=false;
                vxEditRecord7.CSRRecordFilterByParent2=false;
                vxEditRecord7.CSRRecordFilterField="";
                vxEditRecord7.CSRRecordFilterField2="";
                vxEditRecord7.CSRRecordFilterValue=0;
                vxEditRecord7.CSRRecordFilterValue1=0;
                vxEditRecord7.CSRRecordFilterValue2="";
                vxEditRecord7.CSRRecordName="";
                vxEditRecord7.CSRScipGVxod=false;
                vxEditRecord7.IsVisible=true;
                vxEditRecord7.CSRSkipValidate=false;
                vxEditRecord7.CanBeEmpty=true;
                vxEditRecord7.Enabled=true;
                vxEditRecord7.Name="vxEditRecord7";
                vxEditRecord7.Colapsable=false;
                vxEditRecord7.Colapsed=false;
                vxEditRecord7.CSRCaptionPointSkip = true;
                 vxEditRecord7.CSRCaptionPointStart = 0;
                // SetChildGVxod assigns this block's ValueChanged handler and calls it once.
                vxEditMainList.Controls.Add("vxEditRecord7", vxEditRecord7);
                
                // English-name group. Like its parent, it has no record of its own, and each of
                // its two text children binds to a filtered NameCE row.
                vxEditRecord6=new VxEditRecord_(control?.FindControl("vxEditRecord7", true).FindControl("vxEditRecord6", true), vxEditRecord7);
                vxEditRecord6.CSRControlName="Наименование юридического лица на английском языке ";
                vxEditRecord6.CSRCaptionPoint = "";
                vxEditRecord6.CSRCaption = "Наименование юридического лица на английском языке ";
                vxEditRecord6.CSRCaptionInvisible = false;
                vxEditRecord6.CSRRecordType="";
                vxEditRecord6.CSRRecordFilterByParent=false;
                vxEditRecord6.CSRRecordFilterByParent2=false;
                vxEditRecord6.CSRRecordFilterField="";
                vxEditRecord6.CSRRecordFilterField2="";
                vxEditRecord6.CSRRecordFilterValue=0;
                vxEditRecord6.CSRRecordFilterValue1=0;
                vxEditRecord6.CSRRecordFilterValue2="";
                vxEditRecord6.CSRRecordName="";
                vxEditRecord6.CSRScipGVxod=false;
                vxEditRecord6.IsVisible=true;
                vxEditRecord6.CSRSkipValidate=false;
                // Starts optional. vxEditRecord7_ValueChanged sets this flag from the OKIN "016"
                // test once MainUL is available.
                vxEditRecord6.CanBeEmpty=true;
                vxEditRecord6.Enabled=true;
                vxEditRecord6.Name="vxEditRecord6";
                vxEditRecord6.Colapsable=false;
                vxEditRecord6.Colapsed=false;
                vxEditRecord6.CSRCaptionPointSkip = true;
                 vxEditRecord6.CSRCaptionPointStart = 0;
                vxEditRecord7.Controls.Add("vxEditRecord6", vxEditRecord6);
                
                // Short English name, bound to the Name field of its filtered NameCE row.
                vEsSortName=new VxEditText_(control?.FindControl("vxEditRecord6", true).FindControl("vEsSortName", true), vxEditRecord6);
                vEsSortName.CSRControlName=" Сокращенное (при наличии)";
                vEsSortName.CSRCaptionPoint = "";
                vEsSortName.CSRCaption = "Сокращенное (при наличии)";
                vEsSortName.CSRCaptionInvisible = false;
                vEsSortName.CSRRecordType="";
                vEsSortName.CSRRecordFilterByParent=false;
                vEsSortName.CSRRecordFilterByParent2=false;
                vEsSortName.CSRRecordFilterField="IdType";
                vEsSortName.CSRRecordFilterField2="IdStatus";
                vEsSortName.CSRRecordFilterValue=0;
                // The short English name binds to the NameCE row with IdType 4, and the full name
                // (below) to IdType 3. Both require IdStatus "1".
                vEsSortName.CSRRecordFilterValue1=4;
                vEsSortName.CSRRecordFilterValue2="1";
                vEsSortName.CSRRecordName="NameCE";
                vEsSortName.CSRScipGVxod=false;
                vEsSortName.IsVisible=true;
                vEsSortName.CSRSkipValidate=false;
                // Optional. vEsSortName_ValidateCSR can still reject its content for lacking an
                // OKIN "016" entry or for forbidden characters.
                vEsSortName.CanBeEmpty=true;
                vEsSortName.Enabled=true;
                vEsSortName.Name="vEsSortName";
                vEsSortName.CSRRecordFieldName="Name";
                vxEditRecord6.Controls.Add("vEsSortName", vEsSortName);
                
                // Full English name, built exactly like the short one except for the IdType filter
                // value.
                EditNameUL=new VxEditText_(control?.FindControl("vxEditRecord6", true).FindControl("EditNameUL", true), vxEditRecord6);
                EditNameUL.CSRControlName=" Полное (при наличии)";
                EditNameUL.CSRCaptionPoint = "";
                EditNameUL.CSRCaption = "Полное (при наличии)";
                EditNameUL.CSRCaptionInvisible = false;
                EditNameUL.CSRRecordType="";
                EditNameUL.CSRRecordFilterByParent=false;
                EditNameUL.CSRRecordFilterByParent2=false;
                EditNameUL.CSRRecordFilterField="IdType";
                EditNameUL.CSRRecordFilterField2="IdStatus";
                EditNameUL.CSRRecordFilterValue=0;
                EditNameUL.CSRRecordFilterValue1=3;
                EditNameUL.CSRRecordFilterValue2="1";
                EditNameUL.CSRRecordName="NameCE";
                EditNameUL.CSRScipGVxod=false;
                EditNameUL.IsVisible=true;
                EditNameUL.CSRSkipValidate=false;
                EditNameUL.CanBeEmpty=true;
                EditNameUL.Enabled=true;
                EditNameUL.Name="EditNameUL";
                EditNameUL.CSRRecordFieldName="Name";
                vxEditRecord6.Controls.Add("EditNameUL", EditNameUL);
                
                // Language list built from VxEditOKINList_. The three OKIN "016" tests in this
                // class scan MainUL.NameI as a whole, not only the rows that match this control's
                // filter.
                vxEditLeng1=new VxEditOKINList_(control?.FindControl("vxEditRecord7", true).FindControl("vxEditLeng1", true), vxEditRecord7);
                vxEditLeng1.CSRControlName=" ";
                vxEditLeng1.CSRCaptionPoint = "";
                vxEditLeng1.CSRCaption = "";
                vxEditLeng1.CSRCaptionInvisible = false;
                vxEditLeng1.CSRRecordType="";
                vxEditLeng1.CSRRecordFilterByParent=false;
                vxEditLeng1.CSRRecordFilterByParent2=false;
                vxEditLeng1.CSRRecordFilterField="IdType";
                vxEditLeng1.CSRRecordFilterField2="IdStatus";
                vxEditLeng1.CSRRecordFilterValue=0;
                // The language list binds to NameI rows with IdType 2 and IdStatus "1". These are
                // the same NameI entries that are searched for OKIN "016".
                vxEditLeng1.CSRRecordFilterValue1=2;
                vxEditLeng1.CSRRecordFilterValue2="1";
                vxEditLeng1.CSRRecordName="NameI";
                vxEditLeng1.CSRScipGVxod=false;
                vxEditLeng1.IsVisible=true;
                vxEditLeng1.CSRSkipValidate=false;
                // Flagged not to be empty, while its parent point 3 is optional.
                vxEditLeng1.CanBeEmpty=false;
                vxEditLeng1.Enabled=true;
                vxEditLeng1.Name="vxEditLeng1";
                vxEditRecord7.Controls.Add("vxEditLeng1", vxEditLeng1);
                
                // Point 2 Russian name. Its vxEditOPFField1 member supplies the legal-form id read
                // by the handlers, the checks and AfterValidate.
                vxEditNameULRus1=new VxEditNameULRus_(control?.FindControl("vxEditMainList", true).FindControl("vxEditNameULRus1", true), vxEditMainList);
                vxEditNameULRus1.CSRControlName="2 Наименование юридического лица на русском языке";
                vxEditNameULRus1.CSRCaptionPoint = "2";
                vxEditNameULRus1.CSRCaption = "Наименование юридического лица на русском языке";
                vxEditNameULRus1.CSRCaptionInvisible = false;
                vxEditNameULRus1.CSRRecordType="";
                vxEditNameULRus1.CSRRecordFilterByParent=false;
                vxEditNameULRus1.CSRRecordFilterByParent2=false;
                vxEditNameULRus1.CSRRecordFilterField="";
                vxEditNameULRus1.CSRRecordFilterField2="";
                vxEditNameULRus1.CSRRecordFilterValue=0;
                vxEditNameULRus1.CSRRecordFilterValue1=0;
                vxEditNameULRus1.CSRRecordFilterValue2="";
                // The NameUL record holds the full name in NameP and the short name in NameC.
                vxEditNameULRus1.CSRRecordName="NameUL";
                vxEditNameULRus1.CSRScipGVxod=false;
                vxEditNameULRus1.IsVisible=true;
                vxEditNameULRus1.CSRSkipValidate=false;
                // Required. When its legal-form field is empty, every rule that reads that field
                // is skipped or made optional.
                vxEditNameULRus1.CanBeEmpty=false;
                vxEditNameULRus1.Enabled=true;
                vxEditNameULRus1.Name="vxEditNameULRus1";
                vxEditNameULRus1.CSRRecordFieldFullName="NameP";
                vxEditNameULRus1.CSRRecordFieldShortName="NameC";
                vxEditNameULRus1.Colapsable=false;
                vxEditNameULRus1.Colapsed=false;
                vxEditNameULRus1.CSRCaptionPointSkip = true;
                 vxEditNameULRus1.CSRCaptionPointStart = 0;
                vxEditMainList.Controls.Add("vxEditNameULRus1", vxEditNameULRus1);
                
                // Point 1 reorganization form, checked only against the registration type in
                // GVxod.
                vxEditRecord3=new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord3", true), vxEditMainList);
                vxEditRecord3.CSRControlName="1 Форма реорганизации, в результате которой создается юридическое лицо, при реорганизации \r\nс одновременным сочетанием различных ее форм \r\n";
                vxEditRecord3.CSRCaptionPoint = "1";
                vxEditRecord3.CSRCaption = "Форма реорганизации, в результате которой создается юридическое лицо, при реорганизации \r\nс одновременным сочетанием различных ее форм \r\n";
                vxEditRecord3.CSRCaptionInvisible = false;
                vxEditRecord3.CSRRecordType="";
                vxEditRecord3.CSRRecordFilterByParent=false;
                vxEditRecord3.CSRRecordFilterByParent2=false;
                vxEditRecord3.CSRRecordFilterField="";
                vxEditRecord3.CSRRecordFilterField2="";
                vxEditRecord3.CSRRecordFilterValue=0;
                vxEditRecord3.CSRRecordFilterValue1=0;
                vxEditRecord3.CSRRecordFilterValue2="";
                vxEditRecord3.CSRRecordName="";
                vxEditRecord3.CSRScipGVxod=false;
                vxEditRecord3.IsVisible=true;
                vxEditRecord3.CSRSkipValidate=false;
                // Optional at block level. vxEditRecord3_ValidateCSR decides from IdVidReg whether
                // the block must be filled or left empty.
                vxEditRecord3.CanBeEmpty=true;
                vxEditRecord3.Enabled=true;
                vxEditRecord3.Name="vxEditRecord3";
                vxEditRecord3.Colapsable=false;
                vxEditRecord3.Colapsed=false;
                vxEditRecord3.CSRCaptionPointSkip = false;
                 vxEditRecord3.CSRCaptionPointStart = 0;
                vxEditMainList.Controls.Add("vxEditRecord3", vxEditRecord3);
                
                // Choice inside point 1, bound to VidReorg.
                vxEditCase1=new VxEditCase_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditCase1", true), vxEditRecord3);
                vxEditCase1.CSRControlName=" ";
                vxEditCase1.CSRCaptionPoint = "";
                vxEditCase1.CSRCaption = "";
                vxEditCase1.CSRCaptionInvisible = false;
                vxEditCase1.CSRRecordType="";
                vxEditCase1.CSRRecordFilterByParent=false;
                vxEditCase1.CSRRecordFilterByParent2=false;
                vxEditCase1.CSRRecordFilterField="";
                vxEditCase1.CSRRecordFilterField2="";
                vxEditCase1.CSRRecordFilterValue=0;
                vxEditCase1.CSRRecordFilterValue1=0;
                vxEditCase1.CSRRecordFilterValue2="";
                vxEditCase1.CSRRecordName="";
                vxEditCase1.CSRScipGVxod=false;
                vxEditCase1.IsVisible=true;
                vxEditCase1.CSRSkipValidate=false;
                // Unlike vxEditCase2 and vxEditCase3, this choice is flagged optional.
                vxEditCase1.CanBeEmpty=true;
                vxEditCase1.Enabled=true;
                vxEditCase1.Name="vxEditCase1";
                vxEditCase1.CSRRecordFieldName="VidReorg";
                vxEditRecord3.Controls.Add("vxEditCase1", vxEditCase1);
                
                                            // Each repeating sheet is registered as a pair. The
                                            // TableListValidator is added to Controls under the
                                            // sheet name, and the typed list validator is attached
                                            // as its MainValidator rather than added itself.
                                            vxEditMultiList12001A1M =new TableListValidator(control?.FindControl("vxEditMultiList12001A1", true), this);
                                            // The sheet lookups start at the root control with a
                                            // deep search by sheet name, not under vxEditMainList.
                                            // The form itself is passed as the parent of both
                                            // objects in each pair.
                                            vxEditMultiList12001A1M.CSRControlName="Лист А";

                                            vxEditMultiList12001A1M.CSRCaptionPoint = "";
                                            vxEditMultiList12001A1M.CSRCaption = "Сведения о реорганизуемом юридическом лице";
                                            vxEditMultiList12001A1M.CSRRecordType="";
                                            vxEditMultiList12001A1M.CSRRecordFilterByParent=false;
                                            vxEditMultiList12001A1M.CSRRecordFilterByParent2=false;
                                            vxEditMultiList12001A1M.CSRRecordFilterField="";
                                            vxEditMultiList12001A1M.CSRRecordFilterField2="IdVidObj";
                                            vxEditMultiList12001A1M.CSRRecordFilterValue = 0;
                                            vxEditMultiList12001A1M.CSRRecordFilterValue1 = 0;
                                            // Only predecessor records whose IdVidObj is in this
                                            // pipe-separated list are shown on Лист А. The same
                                            // list is repeated on the typed validator below, and
                                            // the two copies must be changed together.
                                            vxEditMultiList12001A1M.CSRRecordFilterValue2 = "100002|100120|100001|100010|100011|100012|100013|100014|100020|100024|100025|100027|100028|100029|100046|100050|100051|100052|100053|100055|100056|100059|100068|100069|100070|100079|100107|100108|100109|100110|100111|100112|100113|100114|100115|100120|100121|100168|100169|100206|100207|100208|100209|100210|100211|100212|100213|100214|100215|100220|100221|100268|100269|100310|100311|100312|100313|100320|100321|100322|100323|100368|100369|100468|100469|100669|100900|100901|100902|100903";
                                            // Preem rows. AfterValidate checks
                                            // MainUL.Preem.Count() against the registration type.
                                            vxEditMultiList12001A1M.CSRRecordName="Preem";
                                            vxEditMultiList12001A1M.CSRScipGVxod=false;
                                            vxEditMultiList12001A1M.IsVisible=true;
                                            vxEditMultiList12001A1M.CSRSkipValidate=false;
                                            // Лист А is the only sheet wrapper flagged not to be
                                            // empty. The founder, position and branch wrappers all
                                            // start optional.
                                            vxEditMultiList12001A1M.CanBeEmpty = false;
                                            vxEditMultiList12001A1M.Enabled = true;
                                            vxEditMultiList12001A1M.Name="vxEditMultiList12001A1";
                                            // CSRAutoIncrementField "Num" is set on both objects
                                            // of every sheet pair. Лист З, which has no pair, does
                                            // not set it.
                                            vxEditMultiList12001A1M.CSRAutoIncrementField = "Num";
                                            vxEditMultiList12001A1M.VxInfo= "";
                                            vxEditMultiList12001A1M.VxForm="Р12016 Раздел I";
                                            vxEditMultiList12001A1M.VxList="Лист А";
                                            vxEditMultiList12001A1M.CaptionPointStart = 0;
                                            Controls.Add("vxEditMultiList12001A1", vxEditMultiList12001A1M);
                    
                        // Typed validator for Лист А. It is built over the same control as its
                        // wrapper, and its settings repeat the wrapper's one for one.
                        vxEditMultiList12001A1 =new vxEditMultiList12001A_(control?.FindControl("vxEditMultiList12001A1", true), this);
                        vxEditMultiList12001A1.CSRControlName="Лист А";
                        
                        vxEditMultiList12001A1.CSRCaptionPoint = "";
                        vxEditMultiList12001A1.CSRCaption = "Сведения о реорганизуемом юридическом лице";
                        vxEditMultiList12001A1.CSRRecordType="";
                        vxEditMultiList12001A1.CSRRecordFilterByParent=false;
                        vxEditMultiList12001A1.CSRRecordFilterByParent2=false;
                        vxEditMultiList12001A1.CSRRecordFilterField="";
                        vxEditMultiList12001A1.CSRRecordFilterField2="IdVidObj";
                        vxEditMultiList12001A1.CSRRecordFilterValue = 0;
                        vxEditMultiList12001A1.CSRRecordFilterValue1 = 0;
                        vxEditMultiList12001A1.CSRRecordFilterValue2 = "100002|100120|100001|100010|100011|100012|100013|100014|100020|100024|100025|100027|100028|100029|100046|100050|100051|100052|100053|100055|100056|100059|100068|100069|100070|100079|100107|100108|100109|100110|100111|100112|100113|100114|100115|100120|100121|100168|100169|100206|100207|100208|100209|100210|100211|100212|100213|100214|100215|100220|100221|100268|100269|100310|100311|100312|100313|100320|100321|100322|100323|100368|100369|100468|100469|100669|100900|100901|100902|100903";
                        vxEditMultiList12001A1.CSRRecordName="Preem";
                        vxEditMultiList12001A1.CSRScipGVxod=false;
                        vxEditMultiList12001A1.IsVisible=true;
                        vxEditMultiList12001A1.CSRSkipValidate=false;
                        vxEditMultiList12001A1.CanBeEmpty = false;
                        vxEditMultiList12001A1.Enabled = true;
                        vxEditMultiList12001A1.Name="vxEditMultiList12001A1";
                        vxEditMultiList12001A1.CSRAutoIncrementField = "Num";
                        vxEditMultiList12001A1.VxInfo= "";
                        vxEditMultiList12001A1.VxForm="Р12016 Раздел I";
                        vxEditMultiList12001A1.VxList="Лист А";
                        vxEditMultiList12001A1.CaptionPointStart = 0;
                        // The link is made after every property of the typed validator has been
                        // set. Each pair below uses the same order.
                        vxEditMultiList12001A1M.MainValidator = vxEditMultiList12001A1;
                        
                                            
                                            // Лист Б wrapper. Its filter uses the second filter
                                            // field with a pipe-separated list of two types.
                                            vxListUchrUL110011M =new TableListValidator(control?.FindControl("vxListUchrUL110011", true), this);
                                            vxListUchrUL110011M.CSRControlName="Лист Б";

                                            vxListUchrUL110011M.CSRCaptionPoint = "";
                                            vxListUchrUL110011M.CSRCaption = "Сведения об участнике/учредителе – юридическом лице";
                                            vxListUchrUL110011M.CSRRecordType="";
                                            vxListUchrUL110011M.CSRRecordFilterByParent=false;
                                            vxListUchrUL110011M.CSRRecordFilterByParent2=false;
                                            vxListUchrUL110011M.CSRRecordFilterField="";
                                            vxListUchrUL110011M.CSRRecordFilterField2="IdVidObj";
                                            vxListUchrUL110011M.CSRRecordFilterValue = 0;
                                            vxListUchrUL110011M.CSRRecordFilterValue1 = 0;
                                            // Лист Б takes Uchr rows with IdVidObj 1 or 2. Лист В
                                            // takes type 3 from the same Uchr record, and
                                            // AfterValidate counts types below 4 as founders.
                                            vxListUchrUL110011M.CSRRecordFilterValue2 = "1|2";
                                            // The Uchr record is shared with Лист В, which selects
                                            // a different IdVidObj from the same record.
                                            vxListUchrUL110011M.CSRRecordName="Uchr";
                                            vxListUchrUL110011M.CSRScipGVxod=false;
                                            vxListUchrUL110011M.IsVisible=true;
                                            vxListUchrUL110011M.CSRSkipValidate=false;
                                            vxListUchrUL110011M.CanBeEmpty = true;
                                            vxListUchrUL110011M.Enabled = true;
                                            vxListUchrUL110011M.Name="vxListUchrUL110011";
                                            vxListUchrUL110011M.CSRAutoIncrementField = "Num";
                                            vxListUchrUL110011M.VxInfo= "";
                                            vxListUchrUL110011M.VxForm="Р12016 Раздел I";
                                            vxListUchrUL110011M.VxList="Лист Б";
                                            vxListUchrUL110011M.CaptionPointStart = 0;
                                            Controls.Add("vxListUchrUL110011", vxListUchrUL110011M);
                    
                        vxListUchrUL110011 =new VxListUchrUL11001_(control?.FindControl("vxListUchrUL110011", true), this);
                        vxListUchrUL110011.CSRControlName="Лист Б";
                        
                        vxListUchrUL110011.CSRCaptionPoint = "";
                        vxListUchrUL110011.CSRCaption = "Сведения об участнике/учредителе – юридическом лице";
                        vxListUchrUL110011.CSRRecordType="";
                        vxListUchrUL110011.CSRRecordFilterByParent=false;
                        vxListUchrUL110011.CSRRecordFilterByParent2=false;
                        vxListUchrUL110011.CSRRecordFilterField="";
                        vxListUchrUL110011.CSRRecordFilterField2="IdVidObj";
                        vxListUchrUL110011.CSRRecordFilterValue = 0;
                        vxListUchrUL110011.CSRRecordFilterValue1 = 0;
                        vxListUchrUL110011.CSRRecordFilterValue2 = "1|2";
                        vxListUchrUL110011.CSRRecordName="Uchr";
                        vxListUchrUL110011.CSRScipGVxod=false;
                        vxListUchrUL110011.IsVisible=true;
                        vxListUchrUL110011.CSRSkipValidate=false;
                        vxListUchrUL110011.CanBeEmpty = true;
                        vxListUchrUL110011.Enabled = true;
                        vxListUchrUL110011.Name="vxListUchrUL110011";
                        // WhatForm 12016 is set on the typed validators for Листы Б to Е, and not
                        // on any wrapper or on the other typed validators.
                        vxListUchrUL110011.WhatForm=12016;
                        vxListUchrUL110011.CSRAutoIncrementField = "Num";
                        vxListUchrUL110011.VxInfo= "";
                        vxListUchrUL110011.VxForm="Р12016 Раздел I";
                        vxListUchrUL110011.VxList="Лист Б";
                        vxListUchrUL110011.CaptionPointStart = 0;
                        vxListUchrUL110011M.MainValidator = vxListUchrUL110011;
                        
                                            
                                            // Лист В wrapper. It filters with the first filter
                                            // field and a single integer, unlike Листы Б and Г,
                                            // which use the second field with a list.
                                            vxListUchrFL110012M =new TableListValidator(control?.FindControl("vxListUchrFL110012", true), this);
                                            vxListUchrFL110012M.CSRControlName="Лист В";

                                            vxListUchrFL110012M.CSRCaptionPoint = "";
                                            vxListUchrFL110012M.CSRCaption = "Сведения об участнике/учредителе – физическом лице";
                                            vxListUchrFL110012M.CSRRecordType="";
                                            vxListUchrFL110012M.CSRRecordFilterByParent=false;
                                            vxListUchrFL110012M.CSRRecordFilterByParent2=false;
                                            vxListUchrFL110012M.CSRRecordFilterField="IdVidObj";
                                            vxListUchrFL110012M.CSRRecordFilterField2="";
                                            vxListUchrFL110012M.CSRRecordFilterValue=0;
                                            // Type 3 is the same value that AfterValidate's
                                            // physical-person rule counts with IdVidObj == 3.
                                            vxListUchrFL110012M.CSRRecordFilterValue1=3;
                                            vxListUchrFL110012M.CSRRecordFilterValue2="";
                                            vxListUchrFL110012M.CSRRecordName="Uchr";
                                            vxListUchrFL110012M.CSRScipGVxod=false;
                                            vxListUchrFL110012M.IsVisible=true;
                                            vxListUchrFL110012M.CSRSkipValidate=false;
                                            vxListUchrFL110012M.CanBeEmpty = true;
                                            vxListUchrFL110012M.Enabled = true;
                                            vxListUchrFL110012M.Name="vxListUchrFL110012";
                                            vxListUchrFL110012M.CSRAutoIncrementField = "Num";
                                            vxListUchrFL110012M.VxInfo= "";
                                            vxListUchrFL110012M.VxForm="Р12016 Раздел I";
                                            vxListUchrFL110012M.VxList="Лист В";
                                            vxListUchrFL110012M.CaptionPointStart = 0;
                                            Controls.Add("vxListUchrFL110012", vxListUchrFL110012M);
                    
                        // Typed validator for Лист В, built from VxListUchrFL11001_.
                        vxListUchrFL110012 =new VxListUchrFL11001_(control?.FindControl("vxListUchrFL110012", true), this);
                        vxListUchrFL110012.CSRControlName="Лист В";
                        
                        vxListUchrFL110012.CSRCaptionPoint = "";
                        vxListUchrFL110012.CSRCaption = "Сведения об участнике/учредителе – физическом лице";
                        vxListUchrFL110012.CSRRecordType="";
                        vxListUchrFL110012.CSRRecordFilterByParent=false;
                        vxListUchrFL110012.CSRRecordFilterByParent2=false;
                        vxListUchrFL110012.CSRRecordFilterField="IdVidObj";
                        vxListUchrFL110012.CSRRecordFilterField2="";
                        vxListUchrFL110012.CSRRecordFilterValue=0;
                        vxListUchrFL110012.CSRRecordFilterValue1=3;
                        vxListUchrFL110012.CSRRecordFilterValue2="";
                        vxListUchrFL110012.CSRRecordName="Uchr";
                        vxListUchrFL110012.CSRScipGVxod=false;
                        vxListUchrFL110012.IsVisible=true;
                        vxListUchrFL110012.CSRSkipValidate=false;
                        vxListUchrFL110012.CanBeEmpty = true;
                        vxListUchrFL110012.Enabled = true;
                        vxListUchrFL110012.Name="vxListUchrFL110012";
                        vxListUchrFL110012.WhatForm=12016;
                        // ShowOGRNP is set only on this typed validator.
                        vxListUchrFL110012.ShowOGRNP=true;
                        vxListUchrFL110012.CSRAutoIncrementField = "Num";
                        vxListUchrFL110012.VxInfo= "";
                        vxListUchrFL110012.VxForm="Р12016 Раздел I";
                        vxListUchrFL110012.VxList="Лист В";
                        vxListUchrFL110012.CaptionPointStart = 0;
                        vxListUchrFL110012M.MainValidator = vxListUchrFL110012;
                        
                                            
                                            // Лист Г wrapper on UchrRF, filtered by a three-value
                                            // list.
                                            vxListUchrRF110011M =new TableListValidator(control?.FindControl("vxListUchrRF110011", true), this);
                                            vxListUchrRF110011M.CSRControlName="Лист Г";

                                            vxListUchrRF110011M.CSRCaptionPoint = "";
                                            vxListUchrRF110011M.CSRCaption = "Сведения об участнике/учредителе - Российской Федерации, \r\nсубъекте Российской Федерации, муниципальном образовании ";
                                            vxListUchrRF110011M.CSRRecordType="";
                                            vxListUchrRF110011M.CSRRecordFilterByParent=false;
                                            vxListUchrRF110011M.CSRRecordFilterByParent2=false;
                                            vxListUchrRF110011M.CSRRecordFilterField="";
                                            vxListUchrRF110011M.CSRRecordFilterField2="IdVidObj";
                                            vxListUchrRF110011M.CSRRecordFilterValue = 0;
                                            vxListUchrRF110011M.CSRRecordFilterValue1 = 0;
                                            // Лист Г takes UchrRF rows of types 4 to 6. Листы Д
                                            // (7) and Е (8) share the same UchrRF record, so every
                                            // UchrRF row counts as a founder.
                                            vxListUchrRF110011M.CSRRecordFilterValue2 = "4|5|6";
                                            // AfterValidate adds UchrRF.Count in full to the
                                            // founder total, with no filter by type.
                                            vxListUchrRF110011M.CSRRecordName="UchrRF";
                                            vxListUchrRF110011M.CSRScipGVxod=false;
                                            vxListUchrRF110011M.IsVisible=true;
                                            vxListUchrRF110011M.CSRSkipValidate=false;
                                            vxListUchrRF110011M.CanBeEmpty = true;
                                            vxListUchrRF110011M.Enabled = true;
                                            vxListUchrRF110011M.Name="vxListUchrRF110011";
                                            vxListUchrRF110011M.CSRAutoIncrementField = "Num";
                                            vxListUchrRF110011M.VxInfo= "";
                                            vxListUchrRF110011M.VxForm="Р12016 Раздел I";
                                            vxListUchrRF110011M.VxList="Лист Г";
                                            vxListUchrRF110011M.CaptionPointStart = 0;
                                            Controls.Add("vxListUchrRF110011", vxListUchrRF110011M);
                    
                        vxListUchrRF110011 =new vxListUchrRF11001_(control?.FindControl("vxListUchrRF110011", true), this);
                        vxListUchrRF110011.CSRControlName="Лист Г";
                        
                        vxListUchrRF110011.CSRCaptionPoint = "";
                        vxListUchrRF110011.CSRCaption = "Сведения об участнике/учредителе - Российской Федерации, \r\nсубъекте Российской Федерации, муниципальном образовании ";
                        vxListUchrRF110011.CSRRecordType="";
                        vxListUchrRF110011.CSRRecordFilterByParent=false;
                        vxListUchrRF110011.CSRRecordFilterByParent2=false;
                        vxListUchrRF110011.CSRRecordFilterField="";
                        vxListUchrRF110011.CSRRecordFilterField2="IdVidObj";
                        vxListUchrRF110011.CSRRecordFilterValue = 0;
                        vxListUchrRF110011.CSRRecordFilterValue1 = 0;
                        vxListUchrRF110011.CSRRecordFilterValue2 = "4|5|6";
                        vxListUchrRF110011.CSRRecordName="UchrRF";
                        vxListUchrRF110011.CSRScipGVxod=false;
                        vxListUchrRF110011.IsVisible=true;
                        vxListUchrRF110011.CSRSkipValidate=false;
                        vxListUchrRF110011.CanBeEmpty = true;
                        vxListUchrRF110011.Enabled = true;
                        vxListUchrRF110011.Name="vxListUchrRF110011";
                        vxListUchrRF110011.WhatForm=12016;
                        vxListUchrRF110011.CSRAutoIncrementField = "Num";
                        vxListUchrRF110011.VxInfo= "";
                        vxListUchrRF110011.VxForm="Р12016 Раздел I";
                        vxListUchrRF110011.VxList="Лист Г";
                        vxListUchrRF110011.CaptionPointStart = 0;
                        vxListUchrRF110011M.MainValidator = vxListUchrRF110011;
                        
                                            
                                            // Лист Д wrapper. It uses the single-value filter form
                                            // on UchrRF.
                                            vxEditMultiListPIF110011M =new TableListValidator(control?.FindControl("vxEditMultiListPIF110011", true), this);
                                            vxEditMultiListPIF110011M.CSRControlName="Лист Д";

                                            vxEditMultiListPIF110011M.CSRCaptionPoint = "";
                                            vxEditMultiListPIF110011M.CSRCaption = "Сведения о паевом инвестиционном фонде, в состав имущества которого \r\nвключается доля в уставном капитале создаваемого юридического лица";
                                            vxEditMultiListPIF110011M.CSRRecordType="";
                                            vxEditMultiListPIF110011M.CSRRecordFilterByParent=false;
                                            vxEditMultiListPIF110011M.CSRRecordFilterByParent2=false;
                                            vxEditMultiListPIF110011M.CSRRecordFilterField="IdVidObj";
                                            vxEditMultiListPIF110011M.CSRRecordFilterField2="";
                                            vxEditMultiListPIF110011M.CSRRecordFilterValue=0;
                                            vxEditMultiListPIF110011M.CSRRecordFilterValue1=7;
                                            vxEditMultiListPIF110011M.CSRRecordFilterValue2="";
                                            vxEditMultiListPIF110011M.CSRRecordName="UchrRF";
                                            vxEditMultiListPIF110011M.CSRScipGVxod=false;
                                            vxEditMultiListPIF110011M.IsVisible=true;
                                            vxEditMultiListPIF110011M.CSRSkipValidate=false;
                                            vxEditMultiListPIF110011M.CanBeEmpty = true;
                                            vxEditMultiListPIF110011M.Enabled = true;
                                            vxEditMultiListPIF110011M.Name="vxEditMultiListPIF110011";
                                            vxEditMultiListPIF110011M.CSRAutoIncrementField = "Num";
                                            vxEditMultiListPIF110011M.VxInfo= "";
                                            vxEditMultiListPIF110011M.VxForm="Р12016 Раздел I";
                                            vxEditMultiListPIF110011M.VxList="Лист Д";
                                            vxEditMultiListPIF110011M.CaptionPointStart = 0;
                                            Controls.Add("vxEditMultiListPIF110011", vxEditMultiListPIF110011M);
                    
                        // Typed validator for Лист Д, built from vxListPIF11001_.
                        vxEditMultiListPIF110011 =new vxListPIF11001_(control?.FindControl("vxEditMultiListPIF110011", true), this);
                        vxEditMultiListPIF110011.CSRControlName="Лист Д";
                        
                        vxEditMultiListPIF110011.CSRCaptionPoint = "";
                        vxEditMultiListPIF110011.CSRCaption = "Сведения о паевом инвестиционном фонде, в состав имущества которого \r\nвключается доля в уставном капитале создаваемого юридического лица";
                        vxEditMultiListPIF110011.CSRRecordType="";
                        vxEditMultiListPIF110011.CSRRecordFilterByParent=false;
                        vxEditMultiListPIF110011.CSRRecordFilterByParent2=false;
                        vxEditMultiListPIF110011.CSRRecordFilterField="IdVidObj";
                        vxEditMultiListPIF110011.CSRRecordFilterField2="";
                        vxEditMultiListPIF110011.CSRRecordFilterValue=0;
                        vxEditMultiListPIF110011.CSRRecordFilterValue1=7;
                        vxEditMultiListPIF110011.CSRRecordFilterValue2="";
                        vxEditMultiListPIF110011.CSRRecordName="UchrRF";
                        vxEditMultiListPIF110011.CSRScipGVxod=false;
                        vxEditMultiListPIF110011.IsVisible=true;
                        vxEditMultiListPIF110011.CSRSkipValidate=false;
                        vxEditMultiListPIF110011.CanBeEmpty = true;
                        vxEditMultiListPIF110011.Enabled = true;
                        vxEditMultiListPIF110011.Name="vxEditMultiListPIF110011";
                        vxEditMultiListPIF110011.WhatForm=12016;
                        vxEditMultiListPIF110011.CSRAutoIncrementField = "Num";
                        vxEditMultiListPIF110011.VxInfo= "";
                        vxEditMultiListPIF110011.VxForm="Р12016 Раздел I";
                        vxEditMultiListPIF110011.VxList="Лист Д";
                        vxEditMultiListPIF110011.CaptionPointStart = 0;
                        vxEditMultiListPIF110011M.MainValidator = vxEditMultiListPIF110011;
                        
                                            
                                            // Лист Е wrapper. It uses the single-value filter form
                                            // on UchrRF.
                                            vxEditMultiListInvestTov110011M =new TableListValidator(control?.FindControl("vxEditMultiListInvestTov110011", true), this);
                                            vxEditMultiListInvestTov110011M.CSRControlName="Лист Е";

                                            vxEditMultiListInvestTov110011M.CSRCaptionPoint = "";
                                            vxEditMultiListInvestTov110011M.CSRCaption = "Сведения о включении доли в уставном/складочном капитале создаваемого юридического лица \r\nв состав общего имущества участников договора инвестиционного товарищества \r\n";
                                            vxEditMultiListInvestTov110011M.CSRRecordType="";
                                            vxEditMultiListInvestTov110011M.CSRRecordFilterByParent=false;
                                            vxEditMultiListInvestTov110011M.CSRRecordFilterByParent2=false;
                                            vxEditMultiListInvestTov110011M.CSRRecordFilterField="IdVidObj";
                                            vxEditMultiListInvestTov110011M.CSRRecordFilterField2="";
                                            vxEditMultiListInvestTov110011M.CSRRecordFilterValue=0;
                                            vxEditMultiListInvestTov110011M.CSRRecordFilterValue1=8;
                                            vxEditMultiListInvestTov110011M.CSRRecordFilterValue2="";
                                            vxEditMultiListInvestTov110011M.CSRRecordName="UchrRF";
                                            vxEditMultiListInvestTov110011M.CSRScipGVxod=false;
                                            vxEditMultiListInvestTov110011M.IsVisible=true;
                                            vxEditMultiListInvestTov110011M.CSRSkipValidate=false;
                                            vxEditMultiListInvestTov110011M.CanBeEmpty = true;
                                            vxEditMultiListInvestTov110011M.Enabled = true;
                                            vxEditMultiListInvestTov110011M.Name="vxEditMultiListInvestTov110011";
                                            vxEditMultiListInvestTov110011M.CSRAutoIncrementField = "Num";
                                            vxEditMultiListInvestTov110011M.VxInfo= "";
                                            vxEditMultiListInvestTov110011M.VxForm="Р12016 Раздел I";
                                            vxEditMultiListInvestTov110011M.VxList="Лист Е";
                                            vxEditMultiListInvestTov110011M.CaptionPointStart = 0;
                                            Controls.Add("vxEditMultiListInvestTov110011", vxEditMultiListInvestTov110011M);
                    
                        // Typed validator for Лист Е, built from vxListInvestTov11001_.
                        vxEditMultiListInvestTov110011 =new vxListInvestTov11001_(control?.FindControl("vxEditMultiListInvestTov110011", true), this);
                        vxEditMultiListInvestTov110011.CSRControlName="Лист Е";
                        
                        vxEditMultiListInvestTov110011.CSRCaptionPoint = "";
                        vxEditMultiListInvestTov110011.CSRCaption = "Сведения о включении доли в уставном/складочном капитале создаваемого юридического лица \r\nв состав общего имущества участников договора инвестиционного товарищества \r\n";
                        vxEditMultiListInvestTov110011.CSRRecordType="";
                        vxEditMultiListInvestTov110011.CSRRecordFilterByParent=false;
                        vxEditMultiListInvestTov110011.CSRRecordFilterByParent2=false;
                        vxEditMultiListInvestTov110011.CSRRecordFilterField="IdVidObj";
                        vxEditMultiListInvestTov110011.CSRRecordFilterField2="";
                        vxEditMultiListInvestTov110011.CSRRecordFilterValue=0;
                        vxEditMultiListInvestTov110011.CSRRecordFilterValue1=8;
                        vxEditMultiListInvestTov110011.CSRRecordFilterValue2="";
                        vxEditMultiListInvestTov110011.CSRRecordName="UchrRF";
                        vxEditMultiListInvestTov110011.CSRScipGVxod=false;
                        vxEditMultiListInvestTov110011.IsVisible=true;
                        vxEditMultiListInvestTov110011.CSRSkipValidate=false;
                        vxEditMultiListInvestTov110011.CanBeEmpty = true;
                        vxEditMultiListInvestTov110011.Enabled = true;
                        vxEditMultiListInvestTov110011.Name="vxEditMultiListInvestTov110011";
                        vxEditMultiListInvestTov110011.WhatForm=12016;
                        vxEditMultiListInvestTov110011.CSRAutoIncrementField = "Num";
                        vxEditMultiListInvestTov110011.VxInfo= "";
                        vxEditMultiListInvestTov110011.VxForm="Р12016 Раздел I";
                        vxEditMultiListInvestTov110011.VxList="Лист Е";
                        vxEditMultiListInvestTov110011.CaptionPointStart = 0;
                        vxEditMultiListInvestTov110011M.MainValidator = vxEditMultiListInvestTov110011;
                        
                                            
                                            // Лист Ж uses MultiValidatorDolgn. AfterValidate
                                            // switches this validator's CanBeEmpty according to
                                            // the model-charter number.
                                            vxEditMultiListDolgnFL110011M =new MultiValidatorDolgn(control?.FindControl("vxEditMultiListDolgnFL110011", true), this);
                                            // Лист Ж wrapper. Its settings match the other
                                            // wrappers apart from its type.
                                            vxEditMultiListDolgnFL110011M.CSRControlName="Лист Ж";

                                            vxEditMultiListDolgnFL110011M.CSRCaptionPoint = "";
                                            vxEditMultiListDolgnFL110011M.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ";
                                            vxEditMultiListDolgnFL110011M.CSRRecordType="";
                                            vxEditMultiListDolgnFL110011M.CSRRecordFilterByParent=false;
                                            vxEditMultiListDolgnFL110011M.CSRRecordFilterByParent2=false;
                                            vxEditMultiListDolgnFL110011M.CSRRecordFilterField="";
                                            vxEditMultiListDolgnFL110011M.CSRRecordFilterField2="";
                                            vxEditMultiListDolgnFL110011M.CSRRecordFilterValue = 0;
                                            vxEditMultiListDolgnFL110011M.CSRRecordFilterValue1 = 0;
                                            vxEditMultiListDolgnFL110011M.CSRRecordFilterValue2 = "";
                                            // Dolgn record. AfterValidate's model-charter rules
                                            // count MainUL.Dolgn rows, both all of them and only
                                            // the non-empty ones.
                                            vxEditMultiListDolgnFL110011M.CSRRecordName="Dolgn";
                                            vxEditMultiListDolgnFL110011M.CSRScipGVxod=false;
                                            vxEditMultiListDolgnFL110011M.IsVisible=true;
                                            vxEditMultiListDolgnFL110011M.CSRSkipValidate=false;
                                            // Starts optional. AfterValidate sets it to true or
                                            // false only when the legal form is an ООО and point 9
                                            // holds a value.
                                            vxEditMultiListDolgnFL110011M.CanBeEmpty = true;
                                            vxEditMultiListDolgnFL110011M.Enabled = true;
                                            vxEditMultiListDolgnFL110011M.Name="vxEditMultiListDolgnFL110011";
                                            vxEditMultiListDolgnFL110011M.CSRAutoIncrementField = "Num";
                                            vxEditMultiListDolgnFL110011M.VxInfo= "";
                                            vxEditMultiListDolgnFL110011M.VxForm="Р12016 Раздел I";
                                            vxEditMultiListDolgnFL110011M.VxList="Лист Ж";
                                            vxEditMultiListDolgnFL110011M.CaptionPointStart = 0;
                                            Controls.Add("vxEditMultiListDolgnFL110011", vxEditMultiListDolgnFL110011M);
                    
                        // Typed validator for Лист Ж, built from vxListDolgn11001_.
                        vxEditMultiListDolgnFL110011 =new vxListDolgn11001_(control?.FindControl("vxEditMultiListDolgnFL110011", true), this);
                        vxEditMultiListDolgnFL110011.CSRControlName="Лист Ж";
                        
                        vxEditMultiListDolgnFL110011.CSRCaptionPoint = "";
                        vxEditMultiListDolgnFL110011.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ";
                        vxEditMultiListDolgnFL110011.CSRRecordType="";
                        vxEditMultiListDolgnFL110011.CSRRecordFilterByParent=false;
                        vxEditMultiListDolgnFL110011.CSRRecordFilterByParent2=false;
                        vxEditMultiListDolgnFL110011.CSRRecordFilterField="";
                        vxEditMultiListDolgnFL110011.CSRRecordFilterField2="";
                        vxEditMultiListDolgnFL110011.CSRRecordFilterValue=0;
                        vxEditMultiListDolgnFL110011.CSRRecordFilterValue1=0;
                        vxEditMultiListDolgnFL110011.CSRRecordFilterValue2="";
                        vxEditMultiListDolgnFL110011.CSRRecordName="Dolgn";
                        vxEditMultiListDolgnFL110011.CSRScipGVxod=false;
                        vxEditMultiListDolgnFL110011.IsVisible=true;
                        vxEditMultiListDolgnFL110011.CSRSkipValidate=false;
                        vxEditMultiListDolgnFL110011.CanBeEmpty = true;
                        vxEditMultiListDolgnFL110011.Enabled = true;
                        vxEditMultiListDolgnFL110011.Name="vxEditMultiListDolgnFL110011";
                        // NeedDUL and ShowClosedSved are set only on this typed validator.
                        vxEditMultiListDolgnFL110011.NeedDUL=true;
                        vxEditMultiListDolgnFL110011.ShowClosedSved=true;
                        vxEditMultiListDolgnFL110011.CSRAutoIncrementField = "Num";
                        vxEditMultiListDolgnFL110011.VxInfo= "";
                        vxEditMultiListDolgnFL110011.VxForm="Р12016 Раздел I";
                        vxEditMultiListDolgnFL110011.VxList="Лист Ж";
                        vxEditMultiListDolgnFL110011.CaptionPointStart = 0;
                        vxEditMultiListDolgnFL110011M.MainValidator = vxEditMultiListDolgnFL110011;
                        
                                            
                        // Лист З is built and added to Controls in one step, with no wrapper. The
                        // same string serves as the lookup name, the Controls key and Name.
                        vxEditListOKVED1=new VxEditListOKVED_(control?.FindControl("vxEditListOKVED1", true), this);
                        vxEditListOKVED1.CSRControlName="Лист З";

                        vxEditListOKVED1.CSRCaptionPoint = "";
                        vxEditListOKVED1.CSRCaption = "Сведения о кодах по Общероссийскому\r\nклассификатору видов экономической деятельности";
                        vxEditListOKVED1.CSRRecordType="";
                        vxEditListOKVED1.CSRRecordFilterByParent=false;
                        vxEditListOKVED1.CSRRecordFilterByParent2=false;
                        vxEditListOKVED1.CSRRecordFilterField="";
                        vxEditListOKVED1.CSRRecordFilterField2="";
                        vxEditListOKVED1.CSRRecordFilterValue=0;
                        vxEditListOKVED1.CSRRecordFilterValue1=0;
                        vxEditListOKVED1.CSRRecordFilterValue2="";
                        vxEditListOKVED1.CSRRecordName="OKVED";
                        vxEditListOKVED1.CSRScipGVxod=false;
                        vxEditListOKVED1.IsVisible=true;
                        vxEditListOKVED1.CSRSkipValidate=false;
                        vxEditListOKVED1.CanBeEmpty = false;
                        vxEditListOKVED1.Enabled = true;
                        vxEditListOKVED1.Name="vxEditListOKVED1";
                        // The activity codes are checked against the OKVED2 classifier, and the
                        // list may not be empty.
                        vxEditListOKVED1.IsOKVED2=true;
                        // CSRCapInv11 and LabelsInv are true and CSRCapPoint11 is empty. The two
                        // captions that follow label the main activity code and the additional
                        // codes.
                        vxEditListOKVED1.CSRCapInv11=true;
                        vxEditListOKVED1.LabelsInv=true;
                        vxEditListOKVED1.CSRCapPoint11="";
                        vxEditListOKVED1.CSRCap11First = "Код основного вида деятельности";
                        vxEditListOKVED1.CSRCap11Second = "Коды дополнительных видов деятельности";
                        // CSRIsOKVEDIskl is left false for this form.
                        vxEditListOKVED1.CSRIsOKVEDIskl = false;
                        vxEditListOKVED1.VxInfo= "";
                        vxEditListOKVED1.VxForm="Р12016 Раздел I";
                        vxEditListOKVED1.VxList="Лист З";
                        vxEditListOKVED1.CaptionPointStart = 0;
                        Controls.Add("vxEditListOKVED1", vxEditListOKVED1);
                
                                            
                                            // Лист И wrapper on Fil, with no filter and flagged
                                            // optional.
                                            vxListFil110011M =new TableListValidator(control?.FindControl("vxListFil110011", true), this);
                                            vxListFil110011M.CSRControlName="Лист И";

                                            vxListFil110011M.CSRCaptionPoint = "";
                                            vxListFil110011M.CSRCaption = "Сведения о филиале/представительстве\r\n";
                                            vxListFil110011M.CSRRecordType="";
                                            vxListFil110011M.CSRRecordFilterByParent=false;
                                            vxListFil110011M.CSRRecordFilterByParent2=false;
                                            vxListFil110011M.CSRRecordFilterField="";
                                            vxListFil110011M.CSRRecordFilterField2="";
                                            vxListFil110011M.CSRRecordFilterValue = 0;
                                            vxListFil110011M.CSRRecordFilterValue1 = 0;
                                            vxListFil110011M.CSRRecordFilterValue2 = "";
                                            // No filter field is set, so none of the filter values
                                            // here are paired with a field.
                                            vxListFil110011M.CSRRecordName="Fil";
                                            vxListFil110011M.CSRScipGVxod=false;
                                            vxListFil110011M.IsVisible=true;
                                            vxListFil110011M.CSRSkipValidate=false;
                                            vxListFil110011M.CanBeEmpty = true;
                                            vxListFil110011M.Enabled = true;
                                            vxListFil110011M.Name="vxListFil110011";
                                            vxListFil110011M.CSRAutoIncrementField = "Num";
                                            vxListFil110011M.VxInfo= "";
                                            vxListFil110011M.VxForm="Р12016 Раздел I";
                                            vxListFil110011M.VxList="Лист И";
                                            vxListFil110011M.CaptionPointStart = 0;
                                            Controls.Add("vxListFil110011", vxListFil110011M);
                    
                        // Typed validator for Лист И, built from VxEditMultiListFilial12001_.
                        vxListFil110011 =new VxEditMultiListFilial12001_(control?.FindControl("vxListFil110011", true), this);
                        vxListFil110011.CSRControlName="Лист И";
                        
                        vxListFil110011.CSRCaptionPoint = "";
                        vxListFil110011.CSRCaption = "Сведения о филиале/представительстве\r\n";
                        vxListFil110011.CSRRecordType="";
                        vxListFil110011.CSRRecordFilterByParent=false;
                        vxListFil110011.CSRRecordFilterByParent2=false;
                        vxListFil110011.CSRRecordFilterField="";
                        vxListFil110011.CSRRecordFilterField2="";
                        vxListFil110011.CSRRecordFilterValue=0;
                        vxListFil110011.CSRRecordFilterValue1=0;
                        vxListFil110011.CSRRecordFilterValue2="";
                        vxListFil110011.CSRRecordName="Fil";
                        vxListFil110011.CSRScipGVxod=false;
                        vxListFil110011.IsVisible=true;
                        vxListFil110011.CSRSkipValidate=false;
                        vxListFil110011.CanBeEmpty = true;
                        vxListFil110011.Enabled = true;
                        vxListFil110011.Name="vxListFil110011";
                        vxListFil110011.CSRAutoIncrementField = "Num";
                        vxListFil110011.VxInfo= "";
                        vxListFil110011.VxForm="Р12016 Раздел I";
                        vxListFil110011.VxList="Лист И";
                        vxListFil110011.CaptionPointStart = 0;
                        vxListFil110011M.MainValidator = vxListFil110011;
                        
                                            
                // Form-level settings are applied last, after every child exists. This assignment
                // goes through this class's own CSRControlName override.
                CSRControlName="Р12016 Раздел I";
                
                CSRCaptionPoint = "";
                this.CSRCaption ="";
                // CSRRecordType names CSRObjectUL, the type of the MainUL field that AfterSetGVxod
                // fills from GetUL. Every other block in this constructor leaves CSRRecordType
                // empty.
                this.CSRRecordType="CSRObjectUL";
                this.CSRRecordFilterByParent=false;
                this.CSRRecordFilterByParent2=false;
                this.CSRRecordFilterField="";
                this.CSRRecordFilterField2="";
                this.CSRRecordFilterValue=0;
                this.CSRRecordFilterValue1=0;
                this.CSRRecordFilterValue2="";
                this.CSRRecordName="";
                this.CSRScipGVxod=false;
                this.IsVisible=true;
                this.CSRSkipValidate=false;
                // The form itself is flagged not to be empty.
                this.CanBeEmpty=false;
                this.Enabled=true;
                // Name is "R12001", while CSRControlName and every VxForm value carry the Р12016
                // text.
                this.Name="R12001";
                // The caption is not filled in automatically, so CSRControlName keeps the form
                // title set above.
                CsrCaptionAutoSet = false;
           }
        /// <summary>
        /// Both accessors go straight to _CSRControlName with no other logic, so the getter returns
        /// exactly what was last set.
        /// </summary>
        public override string CSRControlName {
            get
            {
                return _CSRControlName;
            }
            set
            {
                _CSRControlName = value;
            }
            }
                    /// <summary>
                    /// This validator always returns OK without checking anything.
                    /// </summary>
                    private ValidateRes _ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            return  ValidateRes.Ok;
        }

        /// <summary>
        /// Each handler is attached here and then called once with a null sender, so that the
        /// CanBeEmpty flags match the data already loaded before the user edits anything.
        /// </summary>
        public override bool SetChildGVxod()
        {
            // The base call runs first, and its result is returned unchanged. The handler wiring
            // below does not affect it.
            bool result = base.SetChildGVxod();
            // This is a plain assignment, so the handler replaces any delegate that ValueChanged
            // held before rather than being added to it.
            vxEditNameULRus1.ValueChanged = vxEditNameULRus1_ValueChanged;
            // Called with null because none of the three handlers reads sender.
            vxEditNameULRus1_ValueChanged(null);

            vxEditRecord7.ValueChanged = vxEditRecord7_ValueChanged;
            vxEditRecord7_ValueChanged(null);

            // Two handlers set vxEditRecord2.CanBeEmpty. With a legal form chosen, both apply the
            // same IsNeCom rule. With none chosen, the name handler sets true and this one leaves
            // it, so the final flag is the same in either order.
            vxEditRecord2.ValueChanged = vxEditRecord2_ValueChanged;
            vxEditRecord2_ValueChanged(null);

            return result;
        }
        
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
                return false;

            // The company record is cached here for the field validators. AfterValidate fetches it
            // again into a local variable for the founder-limit checks.
            MainUL = GetUL();
            // Custom validators are attached only after the base class has bound the input data.
            // When the base call fails, none of them are attached.
            vxEditAdrFias1.ValidateCSR = vxEditAdrFias1_ValidateCSR;
            // Eleven blocks receive a custom check here. vxEditString2, vxEditNameULRus1 and the
            // sheets get none in this method.
            vxEditAdrFiasMN1.ValidateCSR = vxEditAdrFiasMN1_ValidateCSR;
            vxEditCapitalSize1.ValidateCSR = vxEditCapitalSize1_ValidateCSR;
            EditNameUL.ValidateCSR = EditNameUL_ValidateCSR;
            vEsSortName.ValidateCSR = vEsSortName_ValidateCSR;
            vxEditRecord2.ValidateCSR = vxEditRecord2_ValidateCSR;
            vxEditSvedULEGRUL161.ValidateCSR = vxEditSvedULEGRUL161_ValidateCSR;
            vxEditRecord5.ValidateCSR = vxEditRecord5_ValidateCSR;
            vxEditRecord1.ValidateCSR = vxEditRecord1_ValidateCSR;
            vxEditRecord3.ValidateCSR = vxEditRecord3_ValidateCSR;
            vxEditCorpDog1.ValidateCSR = vxEditCorpDog1_ValidateCSR;
            // Reached only after the base step succeeded and every check has been attached.
            return true;
        }

        /// <summary>
        /// Point 1 rule. It depends only on GVxod.IdVidReg and not on the legal form.
        /// </summary>
        private ValidateRes vxEditRecord3_ValidateCSR(out string mes, out bool stopValidate){
            //Форма реорганизации, в результате которой создается юридическое лицо, при реорганизации с одновременным сочетанием различных ее форм
            stopValidate = false;
            mes = "";
            // Example: with IdVidReg 113011 and point 1 filled, the first branch reports that the
            // point is not filled for this form. With 113121 and point 1 empty, the second branch
            // reports "Не заполнен". With 113011 and point 1 empty, neither branch fires and the
            // result is Ok.
            ValidateRes result = ValidateRes.Ok;
            // Point 1 is required for the two combined-reorganization codes, 113121 and 113125,
            // and must stay empty for every other registration type.
            if ((GVxod.IdVidReg.Value != 113121) && (GVxod.IdVidReg.Value != 113125) && (!vxEditRecord3.IsEmpty()))
            {
                mes += "Для выбранной Форма реорганизации пункт не заполняется; ";
                result = ValidateRes.Error;
            }
            else if ((GVxod.IdVidReg.Value == 113121) || (GVxod.IdVidReg.Value == 113125))
            {
                // Reached only for the two combined codes. A filled point 1 then passes with Ok.
                if (vxEditRecord3.IsEmpty())
                {
                    mes += "Не заполнен";
                    result = ValidateRes.Error;
                }
            }
            return result;
        }

        /// <summary>
        /// Handler for changes inside point 7. It reapplies the same legal-form rule as the name
        /// handler, so the flag stays in step when point 7 itself is edited.
        /// </summary>
        private void vxEditRecord2_ValueChanged(object sender)
        {
            // The null test on vxEditNameULRus1 comes before the field access. The && operator
            // stops at the first false condition, so IsEmpty is not called on a missing control.
            if ((vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty()))
            {
                // The capital block is mandatory for commercial legal forms and optional for those
                // that IsNeCom recognises. When the legal-form field is empty, this handler leaves
                // the flag unchanged.
                if (!BasicChecks.IsNeCom(vxEditNameULRus1.vxEditOPFField1.Field.AsInt))
                    vxEditRecord2.CanBeEmpty = false;                
                else
                    vxEditRecord2.CanBeEmpty = true;
            }
        }
        /// <summary>
        /// A change of legal form updates two requirements: the capital block (commercial forms
        /// only) and the register-holder block (joint-stock companies only).
        /// </summary>
        private void vxEditNameULRus1_ValueChanged(object sender)
        {
            // Handler for point 2. It does nothing when vxEditNameULRus1 is null.
            if (vxEditNameULRus1 != null)
            {
                if (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty() )
                {
                    // The id is read once and passed to both BasicChecks predicates below.
                    long IdOPF = vxEditNameULRus1.vxEditOPFField1.Field.AsInt;
                    if (!BasicChecks.IsNeCom(IdOPF))
                        vxEditRecord2.CanBeEmpty = false;                
                    else
                        vxEditRecord2.CanBeEmpty = true;

                    // Example: a legal form for which IsNeCom is false and IsAO is true makes both
                    // point 7 and point 8 required. A form for which IsNeCom is true and IsAO is
                    // false makes both optional.
                    if (BasicChecks.IsAO(IdOPF))
                        vxEditSvedULEGRUL161.CanBeEmpty = false;
                    else
                        vxEditSvedULEGRUL161.CanBeEmpty = true;
                }
                else
                {
                    // With no legal form chosen, both blocks become optional, so nothing is
                    // demanded before the form is known.
                    vxEditRecord2.CanBeEmpty = true;
                    vxEditSvedULEGRUL161.CanBeEmpty = true;
                }
            }
        }
        /// <summary>
        /// Although it is wired to vxEditRecord7, this handler reads the cached MainUL rather than
        /// the control's own value.
        /// </summary>
        private void vxEditRecord7_ValueChanged(object sender)
        {
            // MainUL is set in AfterSetGVxod. When SetChildGVxod runs first, this handler finds it
            // null and leaves vxEditRecord6 unchanged until the next value change.
            if (MainUL != null)
            {
                // When NameI holds an OKIN "016" entry, the English-name block becomes mandatory.
                // With no such entry it may be left empty.
                bool isEng = MainUL.NameI.Where(r => r.OKIN.Value == "016").FirstOrDefault() != null;
                if (isEng)
                    vxEditRecord6.CanBeEmpty = false;
                else
                    vxEditRecord6.CanBeEmpty = true;
            }
        }
        

        /// <summary>
        /// This check only forbids content. An empty point 8 passes here even for a joint-stock
        /// form, because that requirement comes from the CanBeEmpty flag set by the name handler.
        /// </summary>
        private ValidateRes vxEditSvedULEGRUL161_ValidateCSR(out string mes, out bool stopValidate)
        {
            //Сведения о держателе реестра акционеров акционерного общества
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;

            //check
            if ((vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty())
                && (!BasicChecks.IsAO(vxEditNameULRus1.vxEditOPFField1.Field.AsInt))
                && (!vxEditSvedULEGRUL161.IsEmpty()))
            {
                mes += "Пункт заполняется только для Акционерных Обществ; ";
                result = ValidateRes.Error;
            }
            return result;
        }

        /// <summary>
        /// Points 9 and 10 exclude each other. Example: model charter 5 with point 10 filled is an
        /// error. Charter 0, or an empty point 9, with point 10 filled passes.
        /// </summary>
        private ValidateRes vxEditRecord1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;


            //check
            if ((!vxEditRecord5.IsEmpty()) && (vxEditRecord5.Field.AsInt != 0) && !vxEditRecord1.IsEmpty())
            {
                // This is the only rule tying point 10 to another point. Point 10's content is not
                // otherwise checked here.
                mes += "Пункт не заполняется, если указано что ООО будет действовать на основании одного из 36-ти типовых уставов; ";
                result = ValidateRes.Error;
            }
            return result;
        }

        /// <summary>
        /// Point 11 check. It runs only when a legal form is chosen.
        /// </summary>
        private ValidateRes vxEditCorpDog1_ValidateCSR(out string mes, out bool stopValidate)
        {
            //Сведения о наличии корпоративного договора
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;

            //check
            if ((vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty()))
            {
                // The id is read once for both the IsOOO and the IsAO test.
                long IdOPF = vxEditNameULRus1.vxEditOPFField1.Field.AsInt;
                // A corporate agreement may be filled in only for a limited liability company or a
                // joint-stock company. With no legal form chosen, the check is skipped.
                if (!BasicChecks.IsOOO(IdOPF) && !BasicChecks.IsAO(IdOPF)&& !vxEditCorpDog1.IsEmpty())
                {
                    mes += "Пункт может заполняться только для ООО или АО; ";
                    result = ValidateRes.Error;
                }
            }
            return result;
        }

        /// <summary>
        /// Point 9 check. It is skipped when no legal form is chosen.
        /// </summary>
        private ValidateRes vxEditRecord5_ValidateCSR(out string mes, out bool stopValidate)
        {
            //Если общество с ограниченной ответственностью будет действовать на основании типового устава, указать
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;


            //check
            if ((vxEditNameULRus1 != null) &&
                (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty()))
            {
                // Example: an АО with charter 12 fails, an АО with charter 0 passes, and an ООО
                // with any number passes this check.
                long IdOPF = vxEditNameULRus1.vxEditOPFField1.Field.AsInt;
                // A non-zero model-charter number is allowed only for a limited liability company.
                // The value 0 is accepted for any legal form.
                if (!BasicChecks.IsOOO(IdOPF) && !vxEditRecord5.IsEmpty() && (vxEditRecord5.Field.AsInt != 0))
                {
                    mes += "Пункт может заполняться только для ООО; ";
                    result = ValidateRes.Error;
                }
            }
            return result;
        }

        /// <summary>
        /// Mirror of the CanBeEmpty rule. Forms accepted by IsNeCom must leave point 7 empty, while
        /// the other forms are made to fill it through the CanBeEmpty flag. Example: an IsNeCom
        /// form with point 7 filled produces the error.
        /// </summary>
        private ValidateRes vxEditRecord2_ValidateCSR(out string mes, out bool stopValidate)
        {
            //Размер (уставного капитала / складочного капитала / уставного фонда  / паевого фонда)  коммерческой организации 
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;

            //check for empty
            if ((vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty())
                && BasicChecks.IsNeCom(vxEditNameULRus1.vxEditOPFField1.Field.AsInt)
                && (!vxEditRecord2.IsEmpty()))
            {
                mes += "Для некоммерческих организаций, а также КФХ и казенных предприятий данный пункт не заполняется; ";
                result = ValidateRes.Error;
            }
            return result;
        }
        /// <summary>
        /// Check for the full English name. It returns Ok without any test while MainUL is null.
        /// </summary>
        private ValidateRes EditNameUL_ValidateCSR(out string mes, out bool stopValidate){

            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;
            if (MainUL != null)
            {
                // isEng is recalculated from MainUL on every validation, so it follows changes
                // made in the NameI list after AfterSetGVxod.
                bool isEng = MainUL.NameI.Where(r => r.OKIN.Value == "016").FirstOrDefault() != null;

                // The English name may be filled in only if the NameI list holds an entry with
                // OKIN "016". When it does not, the method returns at once and the character
                // checks are skipped.
                if (!isEng && !EditNameUL.IsEmpty())
                {
                    // mes is still empty at this point, so assigning rather than appending loses
                    // nothing.
                    mes = "Может заполняться только в случае выбора наличия наименования на английском языке(код по ОКИН = 016)";
                    return ValidateRes.Error;
                }
                // The scan runs over every char of Field.AsString. Example: the text Alpha «Beta»
                // followed by a line break adds both the guillemet message and the line-break
                // message, and the result is Error.
                String s = EditNameUL.Field.AsString;
                for (int i = 0; i < s.Length; i++)
                {
                    char c = s[i];
                    // These checks apply to the English full name. The ranges 1040 to 1103 plus
                    // 1025 and 1105 are the Cyrillic letters А to я together with Ё and ё. The
                    // first Cyrillic letter returns at once, so quote and line-break problems that
                    // come later in the string are not reported.
                    if ((c >= 1040) && (c <= 1071) || (c >= 1072) && (c <= 1103) || c == 1025 || c == 1105)
                    {
                        // The Contains guard keeps each message from being appended more than
                        // once, however many matching characters the name contains.
                        if (!mes.Contains("Наименование не должно содержать кириллицу"))
                            mes += "Наименование не должно содержать кириллицу";
                        return ValidateRes.Error;
                    }
                    // Codes 171 and 187 are the « and » guillemets. Unlike Cyrillic, finding one
                    // does not stop the scan, so several different problems can be reported in the
                    // same message.
                    if (c == 171 || c == 187)
                    {
                        if (!mes.Contains("Вместо кавычек ёлочкой следует использовать обычные кавычки"))
                            mes += " Вместо кавычек ёлочкой следует использовать обычные кавычки";
                        result = ValidateRes.Error;
                    }
                    // A CR or LF anywhere in the name is an error.
                    if (c == 13 || c == 10)
                    {
                        if (!mes.Contains("Поле не должно содержать символ переноса строки"))
                            mes += " Поле не должно содержать символ переноса строки";
                        result = ValidateRes.Error;
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Same structure as EditNameUL_ValidateCSR, applied to vEsSortName. A change to the
        /// character rules in one method has to be repeated in the other.
        /// </summary>
        private ValidateRes vEsSortName_ValidateCSR(out string mes, out bool stopValidate){

            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;
            if (MainUL != null)
            {
                bool isEng = MainUL.NameI.Where(r => r.OKIN.Value == "016").FirstOrDefault() != null;

                // The short English name follows the same rule as the full name. It is allowed
                // only when NameI holds OKIN "016".
                if (!isEng && !vEsSortName.IsEmpty())
                {
                    mes = "Сокращенное наименование может заполняться только в случае выбора наличия наименования на английском языке(код по ОКИН = 016)";
                    return ValidateRes.Error;
                }

                // Example: a short name that starts with a Latin letter and later contains one
                // Cyrillic letter returns Error with only the Cyrillic message, including any
                // earlier guillemet or line-break messages already added.
                String s = vEsSortName.Field.AsString;
                for (int i = 0; i < s.Length; i++)
                {
                    char c = s[i];
                    // These are the same character rules as for the full English name: Cyrillic
                    // stops the scan at once, while guillemets and line breaks are collected.
                    if ((c >= 1040) && (c <= 1071) || (c >= 1072) && (c <= 1103) || c == 1025 || c == 1105)
                    {
                        if (!mes.Contains("Наименование не должно содержать кириллицу"))
                            mes += "Наименование не должно содержать кириллицу";
                        return ValidateRes.Error;
                    }
                    if (c == 171 || c == 187)
                    {
                        if (!mes.Contains("Вместо кавычек ёлочкой следует использовать обычные кавычки"))
                            mes += " Вместо кавычек ёлочкой следует использовать обычные кавычки";
                        result = ValidateRes.Error;
                    }
                    if (c == 13 || c == 10)
                    {
                        if (!mes.Contains("Поле не должно содержать символ переноса строки"))
                            mes += " Поле не должно содержать символ переноса строки";
                        result = ValidateRes.Error;
                    }
                }
            }

            return result;
        }
            /// <summary>
            /// Form-wide pass that runs after the base AfterValidate. Each rule below either leaves
            /// resV as it is or sets it to Warning or Error, and each message is collected in s.
            /// </summary>
            public override ValidateRes AfterValidate()
            {
                ValidateRes resV = base.AfterValidate();

                // s collects the text that SetValidateRes stores at the end. d builds only the
                // sheet-letter list used in the minimum-founder message.
                string s = "";
                string d = "";

                CSRObjectUL ul = GetUL();
                
                // The number of Лист А entries (Preem) depends on the registration type.
                // Transformation, division and separation require exactly one, and merger requires
                // at least two. The codes in the last group, and any code not listed, impose no
                // count.
                switch (GVxod.IdVidReg.Value)
                {
                    // Each group of cases shares one count test on MainUL.Preem.
                    // GVxod.IdVidReg.Value is read directly here.
                    case 113011: // (преобразование ЮЛ (113011))  
                    case 113015: // (преобразование ЮЛ (113015))
                    case 143011: // (преобразование ЮЛ (143011))
                    case 143015: // (преобразование ЮЛ (143015))
                        // Example: with 113011 and two Preem rows, Count() is 2 rather than 1, so
                        // the transformation message is added and resV becomes Error.
                        if (MainUL.Preem.Count() != 1)
                        {
                            s += "Реорганизация в форме преобразования: Должен быть заполнен ровно один Лист А";
                            resV = ValidateRes.Error;
                        }
                        break;

                    // Example: a merger code with one Preem row fails. With two or more rows it
                    // passes.
                    case 113021: // (слияние ЮЛ (113021))
                    case 113025: // (слияние ЮЛ (113025))
                    case 143021: // (слияние ЮЛ (143021))
                    case 143025: // (слияние ЮЛ (143025))
                        if (MainUL.Preem.Count() < 2)
                        {
                            s += "Реорганизация в форме слияния: Должно быть заполнено не менее двух Листов А, по одному на каждое реорг. ЮЛ­";
                            resV = ValidateRes.Error;
                        }
                        break;

                    case 113031: // (разделение ЮЛ (113031))
                    case 113035: // (разделение ЮЛ (113035))
                    case 143031: // (разделение ЮЛ (143031))
                    case 143035: // (разделение ЮЛ (143035))
                        if (MainUL.Preem.Count() != 1)
                        {
                            s += "Реорганизация в форме разделения: Должен быть заполнен ровно один Лист А";
                            resV = ValidateRes.Error;
                        }
                        break;

                    case 113041: // (выделение ЮЛ (113041))
                    case 113045: // (выделение ЮЛ (113045))
                    case 122021: // (выделение ЮЛ (122021))
                    case 122025: // (выделение ЮЛ (122025))
                        if (MainUL.Preem.Count() != 1)
                        {
                            s += "Реорганизация в форме выделения: Должен быть заполнен ровно один Лист А";
                            resV = ValidateRes.Error;
                        }
                        break;

                    case 100048: //	(заявление о погашении расходов на облигации)
                    case 113121: //	(комбинированная реорганизация (113121))
                    case 113125: //	(комбинированная реорганизация (113125))
                    case 122031: //	(выделение ЮЛ (122031))
                    case 122035: //	(выделение ЮЛ (122035))
                    case 143041: //	(выделение ЮЛ (143041))
                    case 143045: //	(выделение ЮЛ (143045))
                        break;
                }

                // All the rules below need the fresh company record, the name control and a chosen
                // legal form. If any of them is missing, only the base result and the sheet-count
                // messages reach SetValidateRes.
                if ((ul != null) && (vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty()))
                {
                    // The legal-form id is read once and used by the public-АО, АО, dictionary and
                    // ООО rules below.
                    long IdOPF = vxEditNameULRus1.vxEditOPFField1.Field.AsInt;
                    // A public joint-stock company may not be chosen on this form. This check is
                    // appended and runs before the founder checks.
                    if (BasicChecks.IsPublicAO(IdOPF))
                    {
                        s += " При заполнении заявления по форме Р12016 выбор ОПФ с кодом ОКОПФ=12247 (Публичные акционерные общества) не допускается. Преобразовывать непубличные АО в публичные следует по форме 13014; ";
                        resV = ValidateRes.Error;
                    }
                    // GVxod.UL.Any() is evaluated only when GVxod is not null, because of the
                    // short-circuiting &&.
                    if (BasicChecks.IsAO(IdOPF) && (GVxod != null) && GVxod.UL.Any())
                    {
                        // For a joint-stock company whose input has UL entries, at most one
                        // founder is allowed. Founders are counted as Uchr rows with IdVidObj
                        // below 4 (types 1, 2 and 3, which feed Листы Б and В) plus every UchrRF
                        // row (Листы Г, Д and Е). For example, two Uchr rows with IdVidObj 1 and 3
                        // plus one UchrRF row give 3, which is an error.
                        if ((MainUL.Uchr.Count(r => r.IdVidObj.AsInt < 4) + MainUL.UchrRF.Count) > 1)
                        {
                            s += " При наличии у акционерного общества нескольких учредителей Листы Б, В, Г, Д и Е не заполняются; ";
                            resV = ValidateRes.Error;
                        }
                    }
                    else
                    {
                        // For every other case, the founder limits come from the SpProv_OPF_Uchr
                        // dictionary, looked up by the legal-form id. This else branch also covers
                        // a joint-stock company when GVxod is null or has no UL entries.
                        RecordSpProv_OPF_Uchr sp = CSRDict.SpProv_OPF_Uchr.GetRecordByKey(IdOPF) as RecordSpProv_OPF_Uchr;
                        // sp is null when the lookup returns null or a record of another type.
                        // Example for the minimum test: with Min_Uchr 2, one Uchr row of type 1
                        // and no UchrRF rows, 1 + 0 is below 2, so s becomes the "не менее 2
                        // Листов" text.
                        if (sp != null)
                        {
                            // An empty Min_Uchr disables the minimum check. The founder count is
                            // taken from ul, the record returned by GetUL() in this call, rather
                            // than the cached MainUL, using the same formula as the joint-stock
                            // check above.
                            if ((!sp.Min_Uchr.IsEmpty()) && (ul.Uchr.Count(r => r.IdVidObj.AsInt < 4) + ul.UchrRF.Count) < sp.Min_Uchr.AsInt)
                            {
                                //Проверяем минимальное количество учредителей
                                if (sp.Min_Uchr.AsInt == 1)
                                {
                                    // When both the minimum and the maximum are 1, the message
                                    // asks for exactly one founder sheet instead of "at least
                                    // one".
                                    if (sp.Min_Uchr.AsInt != sp.Max_Uchr.AsInt)
                                        s = "Для выбранной ОПФ должен быть заполнен хотя бы один из Листов на учредителей";
                                    else
                                        s = "Для выбранной ОПФ должен быть заполнен ровно один Лист на учредителей";
                                }
                                else
                                {
                                    // Example: a Min_Uchr of 3 produces "не менее 3 Листов на
                                    // учредителей".
                                    s = "Для выбранной ОПФ должно быть заполнено не менее " + sp.Min_Uchr.AsInt + " Листов на учредителей";
                                }
                                // The list of allowed founder sheets is added only when
                                // GVxod.PrzPPDGR is set. Each non-empty Count_Uchr_* column in the
                                // dictionary row enables one sheet letter.
                                if ((GVxod != null) && (GVxod.PrzPPDGR))
                                {
                                    // Letters are tested in sheet order Б, В, Г, Д, Е, so d always
                                    // lists them in that order. Example: with Count_Uchr_UL and
                                    // Count_Uchr_RF set, d becomes " Б, Г".
                                    if (!sp.Count_Uchr_UL.IsEmpty())
                                    {
                                        // d is still empty here, so the first letter is written
                                        // with a leading space and no comma.
                                        d = " Б";
                                    }

                                    if (!sp.Count_Uchr_FL.IsEmpty())
                                    {
                                        // Letters are joined with ", " after the first one. For
                                        // example, with both the UL and FL counts set, d becomes "
                                        // Б, В".
                                        d = d == "" ? " В" : d + ", В";
                                    }

                                    // Any one of the three state-founder columns (federation,
                                    // subject, municipality) enables Лист Г, because all three
                                    // share that sheet.
                                    if (!sp.Count_Uchr_RF.IsEmpty() || !sp.Count_Uchr_SubRF.IsEmpty() || !sp.Count_Uchr_MunObr.IsEmpty())
                                    {
                                        d = d == "" ? " Г" : d + ", Г";
                                    }

                                    if (!sp.Count_Uchr_PIF.IsEmpty())
                                    {
                                        d = d == "" ? " Д" : d + ", Д";
                                    }

                                    if (!sp.Count_Uchr_InvestTov.IsEmpty())
                                    {
                                        d = d == "" ? " Е" : d + ", Е";
                                    }
                                    // Example result: " (Допускаются Лист(ы): Б, В); ".
                                    s += " (Допускаются Лист(ы):" + d + "); ";
                                }
                                else
                                    s += "; ";

                                // The severity depends on Pr_VidPost_MinUst. When it is 1, a
                                // shortfall only lowers the result to Info, and an Errors result
                                // already set earlier in this method is kept. Any other value
                                // forces Errors. The same ternary is repeated for the
                                // physical-person check and the maximum check below, so all three
                                // founder-count checks grade severity the same way.
                                resV = sp.Pr_VidPost_MinUst.Value == 1 ? (resV == ValidateRes.Error ? resV: ValidateRes.Warning): ValidateRes.Error;
                            }

                            // Проверяем количество учредителей-физических лиц
                            if (sp.Count_Uchr_FL.AsInt == 1)
                            {
                                // Count_Uchr_FL equal to 1 requires at least one Uchr row of type
                                // 3. Any other value of that column skips this rule.
                                if (ul.Uchr.Count(r => r.IdVidObj.AsInt == 3) == 0)
                                {
                                    // Appended with +=, so this text follows any minimum message.
                                    // Example: a dictionary row with Count_Uchr_FL 1 and only a
                                    // Лист Б founder adds it.
                                    s += " Для выбранной ОПФ нужно заполнить хотя бы один Лист на учредителя ФЛ; ";
                                    resV = sp.Pr_VidPost_MinUst.Value == 1 ?
                                        (resV == ValidateRes.Error ? resV : ValidateRes.Warning) : ValidateRes.Error;
                                }
                            }
                            // An empty Max_Uchr means there is no upper limit. The count uses the
                            // same formula as the minimum check.
                            if ((!sp.Max_Uchr.IsEmpty() && (ul.Uchr.Count(r => r.IdVidObj.AsInt < 4) + ul.UchrRF.Count) > sp.Max_Uchr.AsInt))
                            {
                                //Проверяем максимальное количество учредителей
                                s += " Общее количество учредителей для выбранной ОПФ превышает допустимое: " + sp.Max_Uchr.AsInt + "; ";
                                resV = sp.Pr_VidPost_MinUst.Value == 1 ?
                                    (resV == ValidateRes.Error ? resV : ValidateRes.Warning) : ValidateRes.Error;
                            }
                        }
                        else
                        {
                            // A missing dictionary row is always reported as an error. Like the
                            // minimum message, this assigns s and so discards earlier text.
                            s = "Не удалось осуществить проверку на учредителей. Свяжитесь с разработчиком.";
                            resV = ValidateRes.Error;
                        }
                    }

                    // Founder shares are checked only for a limited liability company whose input
                    // has UL entries. Percentages and simple fractions must not be mixed across
                    // founders.
                    if (BasicChecks.IsOOO(IdOPF) && (GVxod != null) && GVxod.UL.Any())
                    {
                        // Each of these two lookups finds the first share in its own notation. If
                        // both exist, the notation is mixed.
                        RecordUchrDolya FirstPercent = MainUL.UchrDolya.Where(r => !r.DoliaProc.IsEmpty()).FirstOrDefault();
                        RecordUchrDolya FirstRatio = MainUL.UchrDolya.Where(r => !r.DoliaChisl.IsEmpty()).FirstOrDefault();
                        // Example: founders with 50% and 1/2 give both FirstPercent and
                        // FirstRatio, which is an error. Founders with 50% and 50% give only
                        // FirstPercent and pass.
                        if ((FirstPercent != null) && (FirstRatio != null))
                        {
                            s += "Не допускается для одного учредителя указывать размер доли в процентах, а для другого размер доли в виде простой дроби; ";
                            resV = ValidateRes.Error;
                        }
                    }
                    // The model-charter rules run only for an ООО with point 9 holding a value.
                    // Within them, the else branch below also covers the value 0.
                    if (BasicChecks.IsOOO(IdOPF) && (!vxEditRecord5.IsEmpty()))
                    {
                        // Model-charter numbers 7 to 18 and 25 to 36 make Лист Ж optional. Filling
                        // it in anyway is only reported as Info, and only when nothing more severe
                        // has been found.
                        if ((((vxEditRecord5.Field.AsInt >= 7) && (vxEditRecord5.Field.AsInt <= 18)) ||
                             ((vxEditRecord5.Field.AsInt >= 25) && (vxEditRecord5.Field.AsInt <= 36))))
                        {
                            // Set before the Dolgn test, so the flag changes even when Лист Ж is
                            // empty.
                            vxEditMultiListDolgnFL110011M.CanBeEmpty = true;
                            // Example: charter 10 with any Dolgn rows adds the message. resV goes
                            // from Ok to Warning, and any other result is left as it is.
                            if ((MainUL.Dolgn.Any()))
                            {
                                s += "Для ООО с выбранным номером типового устава Лист Ж заполнять не требуется ";
                                if (resV == ValidateRes.Ok)
                                    resV = ValidateRes.Warning;
                            }
                        }
                        else
                        {
                            // Every other charter number makes Лист Ж mandatory again. This
                            // CanBeEmpty flag is changed during AfterValidate, so it takes effect
                            // for whatever validation pass runs next.
                            vxEditMultiListDolgnFL110011M.CanBeEmpty = false;
                            // The range test here repeats the one in the outer if, so inside this
                            // else only the value 0 reaches the "no check" branch. Every other
                            // number goes on to the one-person and position checks.
                            if ((vxEditRecord5.Field.AsInt >= 7) && (vxEditRecord5.Field.AsInt <= 18) ||
                                (vxEditRecord5.Field.AsInt >= 25) && (vxEditRecord5.Field.AsInt <= 36) ||
                                (vxEditRecord5.Field.AsInt == 0))
                            {
                                // no chek
                            }
                            else
                            {
                                // Example: charter 3 with two non-empty Dolgn rows gives a count
                                // of 2. Rows that IsEmptyOrDefault all reports as empty give 0.
                                // Both cases add the error.
                                if ((MainUL.Dolgn.Any()))
                                {
                                    // Exactly one non-empty Лист Ж row is required. Rows that
                                    // IsEmptyOrDefault reports as empty are ignored.
                                    if ((MainUL.Dolgn.Where(r => !r.IsEmptyOrDefault()).Count() != 1))
                                    {
                                        s += "Для ООО с выбранным номером типового устава заполняется только один Лист Ж. И в нем может быть заполнен только один пункт"; 
                                        resV = ValidateRes.Error;
                                    }
                                }
                                // Example: charter 3 with one type-103 row whose position reads
                                // Директор gives a count of 1 and the error. The value "
                                // генеральный директор " passes after ToUpper and Trim.
                                if ((MainUL.Dolgn.Any()))
                                {
                                    // The position must read ГЕНЕРАЛЬНЫЙ ДИРЕКТОР, compared in
                                    // upper case with outer spaces trimmed. Only rows with
                                    // IdVidObj 103 are checked, and an empty position is left
                                    // alone. The error fires only when exactly one such offending
                                    // row exists.
                                    if ((MainUL.Dolgn.Where(r => (!r.IsEmptyOrDefault()) &&
                                       (r.IdVidObj.Value == 103)  // Физическое лицо
                                       && r.Dolgn.Value.ToUpper().Trim() != "ГЕНЕРАЛЬНЫЙ ДИРЕКТОР" && r.Dolgn.Value.Trim() != ""
                                    )).Count() == 1)
                                    {
                                        s += "Для ООО с выбранным номером типового устава в Листе Ж в поле Должность должно быть указано значение ГЕНЕРАЛЬНЫЙ ДИРЕКТОР (с точностью до пробела, в противном случае будет противоречие с типовым уставом)";
                                        resV = ValidateRes.Error;
                                    }
                                }
                            }
                        }
                    }
                }

                // The combined result and text are stored on the form and then returned. An empty
                // s with OK is stored the same way.
                SetValidateRes(resV, s);
                // Returns the same value that it has just stored.
                return resV;
            }
        

        /// <summary>
        /// Point 7 amount check. It combines the founder-share comparison with the minimum capital
        /// for ООО and АО.
        /// </summary>
        private ValidateRes vxEditCapitalSize1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;

            // Without a legal form nothing is checked, not even the share sums.
            if ((vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty()))
            {
                long IdOPF = vxEditNameULRus1.vxEditOPFField1.Field.AsInt;

                // The share reconciliation runs only when the company has a Capital record and at
                // least one founder of either kind.
                if (MainUL.Capital.Any())
                {
                    // Either kind of founder is enough, Uchr or UchrRF. With neither, the share
                    // comparison is skipped.
                    if (MainUL.Uchr.Any() || MainUL.UchrRF.Any())
                    {
                        // Both totals are decimal and start at zero on each call. The fraction is
                        // divided in decimal after the denominator is cast.
                        decimal TotalSumma = 0;
                        decimal TotalDolia = 0;
                        // Every row of MainUL.UchrDolya is counted, whatever founder sheet it
                        // belongs to. A row with neither notation adds only its Summa.
                        foreach (RecordUchrDolya UchrDolya in MainUL.UchrDolya)
                        {
                            // Summa is added up for every share, whichever notation that share
                            // uses.
                            TotalSumma += UchrDolya.Summa.AsFloat;
                            // A percentage takes priority over a fraction. The fraction is counted
                            // only when the percentage is not positive and the denominator is
                            // positive, so a zero denominator never causes a division. Example:
                            // 50% plus 1/2 gives 0.5 + 0.5 = 1.
                            if (UchrDolya.DoliaProc.AsFloat > 0)
                                TotalDolia += UchrDolya.DoliaProc.AsFloat / 100;
                            else if (UchrDolya.DoliaZnam.AsInt > 0)
                                TotalDolia += UchrDolya.DoliaChisl.Value / (decimal)UchrDolya.DoliaZnam.Value;                            
                        }
                        // The capital may differ from the sum of the founders' share amounts by up
                        // to 1 rouble either way without a message. For example, a capital of
                        // 10000 against shares totalling 10000.5 passes, while 10002 raises Info.
                        if (vxEditCapitalSize1.Field.AsFloat > (TotalSumma + 1) || vxEditCapitalSize1.Field.AsFloat < (TotalSumma - 1))
                        {
                            // Example: capital 12000 with shares of 4000 and 6000 gives a
                            // TotalSumma of 10000. Since 12000 is above 10001, this message is
                            // added as a Warning.
                            mes += "Значение п.6 листа Форма отличается от суммы долей учредителей: " + vxEditCapitalSize1.Field.AsFloat.ToString("0.####") + " и " + TotalSumma.ToString() + "; ";
                            result = ValidateRes.Warning;
                        }
                        // A total of 0 means that no share was given in either notation, and the
                        // sum-to-one check is skipped.
                        if (TotalDolia > 0)
                        {
                            // The shares must add up to 1 within ±0.001. For example, three shares
                            // of 1/3 entered as 33.333% give 0.99999, which passes.
                            if (TotalDolia < 1.001m && TotalDolia > 0.999m)
                            { }// ok
                            else
                            {
                                // Example: shares of 40% and 1/3 give 0.4 + 0.3333…, about 0.7333,
                                // which is outside the band, so a Warning is added.
                                mes += "Размеры долей учредителей в сумме отличаются от единицы: " + TotalDolia.ToString() + "; ";
                                result = ValidateRes.Warning;
                            }
                        }
                    }                    
                }

                // The minimum capital of 10000 is checked whether or not Capital records exist, so
                // an unset field read through AsFloat is compared as it stands.
                if (BasicChecks.IsOOO(IdOPF) || BasicChecks.IsAO(IdOPF))
                {
                    // Checked after the share comparisons, so this Error replaces a Warning set
                    // above while the earlier text stays in mes. Example: an ООО with capital 5000
                    // gets an Error even if the shares total 5000.
                    if (vxEditCapitalSize1.Field.AsFloat < 10000)
                    {
                        mes += "Для АО и ООО значение не может быть менее 10000 рублей (10 тысяч рублей); ";
                        result = ValidateRes.Error;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Location check for point 4. It requires a municipal district outside the four exempt
        /// regions.
        /// </summary>
        private ValidateRes vxEditAdrFiasMN1_ValidateCSR(out string mes, out bool stopValidate)
        {
            //Место нахождения юридического лица
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;

            // An empty location is left to the block's CanBeEmpty flag, and nothing is checked
            // here.
            if (!vxEditAdrFiasMN1.IsEmpty())
            {
                string region = ((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.Region.Value.ToUpper();

                // Federal cities and Baikonur are exempt. Any other region must also give a
                // municipal district (MRaion), and a district made only of spaces counts as empty.
                // The region is compared in upper case, so a lower-case entry still matches.
                if ((region != "МОСКВА")
                    && (region != "САНКТ-ПЕТЕРБУРГ")
                    && (region != "СЕВАСТОПОЛЬ")
                    && (region != "БАЙКОНУР")
                    && (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MRaion.Value.Trim() == ""))
                {
                    // Example: region Тверская область with an MRaion of only spaces gives "Не
                    // заполнен". Москва passes with no district, because ToUpper turns it into
                    // МОСКВА.
                    mes += "Не заполнен";
                    result = ValidateRes.Error;
                }
            }
            return result;
        }

        /// <summary>
        /// Point 5 containment check against point 4. If either address is empty, it returns Ok.
        /// </summary>
        private ValidateRes vxEditAdrFias1_ValidateCSR(out string mes, out bool stopValidate)
        {
            //Адрес юридического лица в пределах места нахождения юридического лица
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;

            // Both blocks must be filled before their Record values are cast and compared.
            if (!vxEditAdrFias1.IsEmpty() && (!vxEditAdrFiasMN1.IsEmpty()))
            {
                // The address must lie within the location. The region always has to match. The
                // municipal district is compared only when the location gives one.
                if (((RecordULAdr)vxEditAdrFias1.Record).Adr.Region.Value != ((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.Region.Value)
                {
                    // Each mismatch returns at once with the same message, so only the first
                    // failing level is reported.
                    mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                    return ValidateRes.Error;
                }
                // An empty location district skips the district test. A filled one must equal the
                // address district exactly.
                if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MRaion.Value != "")
                {
                    if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MRaion.Value != ((RecordULAdr)vxEditAdrFias1.Record).Adr.MRaion.Value)
                    {
                        mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                        return ValidateRes.Error;
                    }
                }
                // Below the district, only one level is compared. A settlement takes priority,
                // and the municipal city (MGorod) is compared only when the location has no
                // settlement. Unlike the region check above, these comparisons do not trim
                // spaces or ignore case.
                if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.Settelment.Value != "")
                {
                    // Example: a location settlement of X against an address settlement of "X "
                    // differs by the trailing space and fails.
                    if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.Settelment.Value != ((RecordULAdr)vxEditAdrFias1.Record).Adr.Settelment.Value)
                    {
                        mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                        return ValidateRes.Error;
                    }
                }
                else if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MGorod.Value != "")
                {
                    // Example: with no settlement in the location, a city of Y in both addresses
                    // passes, and Y against Z fails.
                    if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MGorod.Value != ((RecordULAdr)vxEditAdrFias1.Record).Adr.MGorod.Value)
                    {
                        mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                        return ValidateRes.Error;
                    }
                }
            }
            return result;
        }
        
    }
}
