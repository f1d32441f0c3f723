/*
 * Describes validation findings for a form made of a title sheet and sheets lettered with Cyrillic
 * letters. FlistHelp turns a sheet enum value into its display letter. FormValidateError holds one
 * finding: where it is (sheet, sheet number, item or a free position string), how severe it is,
 * and optionally the UI control tied to it. It can format itself in three ways. FormErrorList
 * collects findings, prints them one per line and reports the highest severity among them.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrValidate;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class FlistHelp
    {
        /// <summary>
        /// Returns the display letter for a sheet, e.g. FList.В gives "В". Форма yields "1", while
        /// all and any unlisted value yield an empty string.
        /// </summary>
        public static string ListLetter(FList l)
        {
            if (l==FList.all)
            {
                return "";
            }
            if (l == FList.Форма)
            {
                return "1";
            }
            if (l==FList.А)
            {
                return "А";
            }
            if (l==FList.Б)
            {
                return "Б";
            }
            if (l == FList.В)
            {
                return "В";
            }
            if (l == FList.Г)
            {
                return "Г";
            }
            if (l == FList.Д)
            {
                return "Д";
            }
            if (l == FList.Е)
            {
                return "Е";
            }
            if (l == FList.Ж)
            {
                return "Ж";
            }
            if (l == FList.З)
            {
                return "З";
            }
            if (l == FList.И)
            {
                return "И";
            }
            if (l == FList.К)
            {
                return "К";
            }
            if (l == FList.Л)
            {
                return "Л";
            }
            if (l == FList.М)
            {
                return "М";
            }
            if (l == FList.Н)
            {
                return "Н";
            }
            return "";
        }

    }
    [Serializable]
    public class FormValidateError
    {
        public FList List;
		public int Listnum;
        public string Punct;
        public string PunctName;
        public string Position;
        public string Text;
        public ValidateRes Result;
        public System.Windows.Forms.Control _Control;
        /// <summary>
        /// An explicitly set control takes priority. Otherwise the getter falls back to
        /// Validator.Control, cast with "as", so a non-Control object gives null.
        /// </summary>
        public System.Windows.Forms.Control Control
        {
            get
            {
                if (_Control != null)
                    return _Control;
                if (Validator != null)
                    if (Validator.Control != null)
                        return (object)Validator.Control as System.Windows.Forms.Control;
                return null;
            }
            set
            {
                _Control = value;
            }
        }
        /// <summary>
        /// Builds the name from the enum identifier, e.g. FList.А gives "Лист А"; FList.all would
        /// give "Лист all".
        /// </summary>
        public string ListName
        {
            get
            {
                if (List == FList.Форма)
                    return "Форма";
                else
                    return "Лист " + List.ToString();
            }
        }
        public Ixrivo.Lorrara.Csr.CsrValidate.Validator Validator;
        /// <summary>
        /// Only Err, NotValid and Warn get a severity prefix; other results start directly with
        /// Text. The location adds the sheet number in parentheses only when it is positive, e.g.
        /// List=Б, Listnum=2 gives "Лист Б(2)."; the item part is added only when PunctName is not
        /// an empty string.
        /// </summary>
        public override string ToString()
        {
            string res = "";
            if (Result == ValidateRes.Err)
            {
                res = "Ошибка: ";
            }
            if (Result == ValidateRes.NotValid)
            {
                res = "Недопустимая ошибка: ";
            }
            if (Result == ValidateRes.Warn)
            {
                res = "Предупреждение: ";
            }
            res += Text+"." + Environment.NewLine;
            res += "Расположение: " + ((List == FList.Форма) ? "Титульный лист." : "Лист " + FlistHelp.ListLetter(List)) +(Listnum>0? "("+Listnum.ToString()+").":"");
            if (PunctName != "")
                res += " Пункт " + Punct + ". " + PunctName + ".";
            return res;
        }
        /// <summary>
        /// Gives the same location text as ToString, without severity or Text, and with no trailing
        /// period after PunctName.
        /// </summary>
        public string PositionString()
        {
            string res =  ((List == FList.Форма) ? "Титульный лист." : "Лист " + FlistHelp.ListLetter(List)) + (Listnum > 0 ? "(" + Listnum.ToString() + ")." : "");
            if (PunctName != "")
                res += " Пункт " + Punct + ". " + PunctName;
            return res;
        }
        /// <summary>
        /// A Position set through AddC replaces the sheet-based location entirely. In the fallback,
        /// Text is appended directly after the location with no separator.
        /// </summary>
        public string ToShortString()
        {
            if (!string.IsNullOrEmpty(Position))
            {
                return Position + ":"+Text;
            }
            string res = ((List == FList.Форма) ? "Титульный лист." : "Лист " + FlistHelp.ListLetter(List))+ (Listnum > 0 ? "(" + Listnum.ToString() + ")." : "") ;
            if (PunctName != "")
                res += " Пункт " + Punct + ". " + PunctName;
            res += Text;
            return res;
        }
    }

    [Serializable]
    public class FormErrorList: List<FormValidateError>
    {
        /// <summary>
        /// Puts each finding's short form on its own line, so the result ends with a newline unless
        /// the list is empty.
        /// </summary>
        public override string ToString()
        {
            string Res = "";
            foreach (FormValidateError s in this)
            {
                Res += s.ToShortString() + Environment.NewLine;
            }
            return Res;
        }
        /// <summary>
        /// Compares ValidateRes values numerically and keeps the largest, starting from Ok, so an
        /// empty list reports Ok.
        /// </summary>
        public ValidateRes ValidateResult
        {
            get
            {
                ValidateRes Res=ValidateRes.Ok;
                foreach (FormValidateError s in this)
                {
                    if (s.Result>Res)
                    {
                        Res = s.Result;
                    }
                }
                return Res;
            }
        }
		/// <summary>
		/// Records a sheet-based finding; Position stays unset, so ToShortString falls back to the
		/// sheet location.
		/// </summary>
		public void Add(ValidateRes result, string text, FList list, int listnum = 0, string punct = "", string punctName = "")
        {
            base.Add(new FormValidateError() {List = list,Listnum=listnum, Punct = punct, PunctName = punctName, Result = result, Text = text});
        }
        /// <summary>
        /// Records a finding located by a free position string; the control goes through the
        /// Control setter, and the validator is kept for the getter's fallback.
        /// </summary>
        public void AddC(ValidateRes result, string text, string position, string ControlPosition, System.Windows.Forms.Control c=null, Ixrivo.Lorrara.Csr.CsrValidate.Validator v=null)
        {
            base.Add(new FormValidateError() {Position= position, Result = result, Text = text, Control=c, Validator=v});
        }
    }
    /// <summary>
    /// all is -1 and Форма is 0, so the lettered sheets take values from 1 upward in declaration
    /// order.
    /// </summary>
    public enum FList
    {
        all=-1,
        Форма,
        А,
        Б,
        В,
        Г,
        Д,
        Е,
        Ж,
        З,
        И,
        К,
        Л,
        М,
        Н
    }
}
