using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Общая основа записей и полей: описание, имя объекта, пустота и проверка.</summary>
    [Serializable]
    public abstract class CSRBaseObject
    {
        /// <summary>Описание объекта (имена, флаги, справочник).</summary>
        public Description Description;

        /// <summary>Допускается ли пустое значение при проверке обязательности.</summary>
        public bool CanBeEmpty = true;

        protected CSRBaseObject(Description description)
        {
            Description = description;
        }

        private string _objName;

        /// <summary>Имя объекта — имя его описания, если не задано явно.</summary>
        public string ObjName
        {
            get { return _objName ?? Description.Name; }
            set { _objName = value; }
        }

        public abstract bool IsEmpty();

        public virtual ValidateRes Validate(List<ValidateError> errors, string path, bool oldNames)
        {
            return ValidateRes.Ok;
        }

        /// <summary>Проверяет объект и возвращает тексты ошибок в message.</summary>
        public ValidateRes Validate(ref string message)
        {
            var errors = new ValidateErrorList();
            var res = Validate(errors, "", false);
            message = errors.ToString();
            return res;
        }
    }
}
