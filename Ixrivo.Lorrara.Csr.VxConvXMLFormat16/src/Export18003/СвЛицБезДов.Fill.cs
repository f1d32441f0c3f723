/*
 * Copies values from registry records into export elements for persons acting without power of
 * attorney and for bodies exercising a participant's rights. Each Fill sets only the fields whose
 * Ch check passes. For each required field that fails, it appends a newline-terminated message to
 * err, so one call can add several lines.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;

namespace Export18003
{
    // Filling of the persons acting without power of attorney and of the bodies exercising the
    // founder's rights, as Export18002_502 fills its own copies of these elements.
    public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛ
    {
        public void Fill(ref RecordRUL rul, ref string err)
        {
            if (ChRUL.ChOGRN(rul)) ОГРН = rul.OGRN.Value;
            else err += "Не введен ОГРН ЮЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            if (ChRUL.ChINN(rul)) ИННЮЛ = rul.INN.Value;
            else err += "Не введен ИНН ЮЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
        }
    }

    public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн
    {
        /// <summary>
        /// Reads INN and NZA without any checks and never writes to err.
        /// </summary>
        public void Fill(ref RecordIUL iul, ref string err) { ИННЮЛ = iul.INN.Value; НомерРАФП = iul.NZA.Value; }
    }

    public partial class ФайлДокументСвЮЛСвЛицБезДовСвФЛ
    {
        /// <summary>
        /// Only ФИО is required here. A failed ИНН, СвРожд or УдЛичнФЛ check leaves that element
        /// unset without any message.
        /// </summary>
        public void Fill(ref RecordFL fl, ref string err)
        {
            if (ChFL.ChINN(fl)) ИННФЛ = fl.INN.Value;
            if (ChFL.ChFIO(fl)) { ФИО = new ФИОПрТип(); ФИО.Fill(ref fl, ref err, true); }
            else err += "Не введено ФИО ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            if (ChFL.ChMR(fl)) { СвРожд = new СведРождТип(); СвРожд.Fill(ref fl, ref err); }
            if (ChFL.ChDUL(fl)) { УдЛичнФЛ = new УдЛичнФЛТип(); УдЛичнФЛ.Fill(ref fl, ref err); }
        }
    }

    public partial class ФайлДокументСвЮЛУчРФСубМОСвОргОсущПр
    {
        /// <summary>
        /// ОГРН and ИНН are optional in this element, and only a missing name produces a message.
        /// </summary>
        public void Fill(ref RecordRUL rul, ref string err)
        {
            if (ChRUL.ChOGRN(rul)) ОГРН = rul.OGRN.Value;
            if (ChRUL.ChINN(rul)) ИННЮЛ = rul.INN.Value;
            if (ChRUL.ChNameP(rul)) НаимОргОсущПр = rul.NameP.Value;
            else err += "Не введено наименование органа, осуществляющего права участника" + Environment.NewLine;
        }
    }
}
