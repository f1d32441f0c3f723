/*
 * Holds one field's metadata: its name, old name, annotation and flags. It supplies the null check
 * and the ErrorName text that the typed descriptions append after the caller's path. It also
 * derives an upper-case database name, computed on first read and replaceable through
 * ReNameDBName.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class Description
    {
        private string _name;
        /// <summary>
        /// Справочник, на который есть ссылка
        /// </summary>
        public ICSRDict Spr;
        public Boolean NotValidateSpr;
        
        /// <summary>
        /// Старое название для файлов
        /// </summary>
        public readonly string   OldName;
        /// <summary>
        /// Расшифровка
        /// </summary>
        public readonly string   RoRoName;

        public readonly string Annotation;
        /// <summary>
        /// Флаги
        /// </summary>
        public readonly DescrFlags   Flags;
        /// <summary>
        /// Название поля
        /// </summary>
        public string Name
        {
            get { return _name; }
        }
        /// <summary>
        /// An empty string marks the database name as not yet computed.
        /// </summary>
        private String _dbName="";
        private Description() { }

        /// <summary>
        /// Flags keeps its zero default here, so ValidateNull treats null as an error.
        /// </summary>
        public Description(string name, string oldname, string roroname, string annotation)
        {
            _name = name;
            OldName = oldname;
            RoRoName = roroname;
            Annotation = annotation;
        }

        public Description(string name, string oldname, string roroname
             , string annotation, DescrFlags flags)
        {
            _name = name;
            OldName = oldname;
            RoRoName = roroname;
            Annotation = annotation;
            Flags = flags;
        }
        /// <summary>
        /// Example: with Annotation "Sum", Name "Amount" and OldName "Amt", oldName true gives "Sum
        /// (Amt)", while false or an empty OldName gives "Sum (Amount)".
        /// </summary>
        public string ErrorName(Boolean oldName)
        {
            string name = Name;
            if (oldName && !String.IsNullOrEmpty(OldName))
                name = OldName;

            return Annotation + " (" + name + ")";
        }

        public String DbName
        {
            get
            {
                // A name set earlier through ReNameDBName is kept, because the cache is no longer
                // empty.
                if(_dbName =="")
                    _dbName = Name.ToUpper();
                return _dbName ;
            }
        }

        public virtual bool ValidateNull(Object value, List<ValidateError> errors, string path, Boolean oldNames)
        {
            // Only a null value with the Nullable flag cleared is rejected, and it records code
            // 100 with no value text.
            if (value == null && (Flags & DescrFlags.Nullable) == 0)
            {
                errors.Add(new ValidateError(Flags, path + "." + ErrorName(oldNames), 100));
                return false;
            }
            return true;
        }


        public void ReNameDBName(String name)
        {
            _dbName = name.ToUpper();
        }
        /// <summary>Имя проверяемого объекта(справочника или структуры)(
        /// дополняется только в случае дополнительных структур(xBM_Id)</summary>
        public String NameParentObj
        { get; set;}
    }
}
