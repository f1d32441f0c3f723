using System;

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
    /// <summary> Describes the control a generated validator was made from (caption, sheet, form, entity). </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ValidatorAttribute : Attribute
    {
        public ValidatorAttribute(string caption) { Caption = caption; }
        public string Caption { get; }
        public string TableCap { get; set; }
        public string VxCaption { get; set; }
        public string Grp { get; set; }
        public int Main { get; set; }
        public string AutoInc { get; set; }
        public string VxList { get; set; }
        public string VxInfo { get; set; }
        public string Entity { get; set; }
        public string EntityChild { get; set; }
        public int CaptionPointStart { get; set; }
    }
}

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
    /// <summary> Business name of the object a generated validator checks (e.g. "Лист А"). </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class BEObjectNameAttribute : Attribute
    {
        public BEObjectNameAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}
