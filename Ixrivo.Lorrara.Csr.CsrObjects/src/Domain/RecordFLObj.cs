/*
 * Wraps a RecordFL as an embedded FL sub-record and adds address and contact tables, both built
 * from this record's Num and IdVidObj. It also offers a check that at least one name part is
 * filled. ToString and ValidateFIO both read through FL, so they see whatever FL holds at the time
 * of the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordFLObj : RecordRegObj
    {
        public RecordFL FL = new RecordFL(DescTableFL.Description);
        public LinkedTable<RecordAdrObj> AdrObj;
        public LinkedTable<RecordContactObj> ContactObj;
        /// <summary>Проверка ФИО лица: поля ФИО проверяются по описаниям, и хотя бы одно из них должно быть заполнено (ошибка 208).</summary>
        public ValidateRes ValidateFIO(List<ValidateError> errors, string path, bool oldNames)
        {
        var res = ValidateRes.Ok;
        foreach (CSRField f in new CSRField[] { FL.FamFL, FL.NameFL, FL.OtchFL })
        {
        // Each of the three fields is validated even when an earlier one fails. res keeps the
        // greatest ValidateRes seen, by enum order.
        var r = f.Validate(errors, path, oldNames);
        if (r > res) res = r;
        }
        // The emptiness check runs after field validation and overrides its result. With all three
        // parts empty the method returns ValidateRes.Error whatever res was. With FamFL filled and
        // every field valid it returns res, which is Ok.
        if (!(FL.FamFL.IsEmpty() && FL.NameFL.IsEmpty() && FL.OtchFL.IsEmpty())) return res;
        errors.Add(new ValidateError(path + "." + FL.Description.ErrorName(oldNames), 208));
        return ValidateRes.Error;
        }

        public RecordFLObj(CSRObject rootCSRObject) : this(DescTableFL.DescriptionObjUl, rootCSRObject) { }

        public RecordFLObj(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            FL.IsSeparate = false;
            AddRecord(FL);
            // Both tables here get 1000000 as the third argument, where the tables in RecordDolgn,
            // RecordFil and RecordGOtpr get 0.
            AdrObj = new LinkedTable<RecordAdrObj>(Num, IdVidObj, 1000000, DescTableAdr.DescriptionObjUl.Name, DescTableAdr.DescriptionObjUl, null);
            AddTable(AdrObj);
            ContactObj = new LinkedTable<RecordContactObj>(Num, IdVidObj, 1000000, DescTableContact.DescriptionObjUl.Name, DescTableContact.DescriptionObjUl, null);
            AddTable(ContactObj);
        }

        /// <summary>Справочная строка о лице: его ФИО.</summary>
        public override string ToString()
        {
            return FL.ToString();
        }
    }
}
