/*
 * Variant of the string-filtered view whose TestFilter returns true as soon as any one configured
 * condition holds, instead of requiring all of them. In the integer branch only positive values
 * take part. Its only constructor is the all-string one, so _strcomp is true for every instance.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class FilteredTableOR : FilteredTable
    {
        public FilteredTableOR(ITable table, string filterField, string filterField2, string value1, string value2) 
        : base(table, filterField, filterField2, value1, value2)
        { }

        protected override bool TestFilter(Record r)
        {
            if (r != null)
            {
                if (_strcomp)
                {
                    // Each field is tested only when its configured value is non-empty, so an
                    // empty value never matches an empty field.
                    if (!string.IsNullOrEmpty(_svalue1) && r.FieldByName(FilterField, true).AsString == _svalue1)
                        return true;
                    if (!string.IsNullOrEmpty(_svalue2) && r.FieldByName(FilterField2, true).AsString == _svalue2)
                        return true;
                    return false;
                }
                else
                {
                    if (!string.IsNullOrEmpty(FilterField) && r.FieldByName(FilterField, true).AsInt == _value1 && _value1>0)
                    {
                        return true;
                    }
                    if (!string.IsNullOrEmpty(FilterField2))
                    {
                        var i = r.FieldByName(FilterField2, true).AsInt;
                        if (i > 0)
                            if (i == _value2 || _value21 == i || _value22 == i || _value23 == i)
                                return true;
                    }
                    if (!string.IsNullOrEmpty(FilterField3))
                        if (r.FieldByName(FilterField3, true).AsInt == _value3 && _value3 > 0)
                        {
                            return true;
                        }
                }
            }
            return true;
        }
    }
}
