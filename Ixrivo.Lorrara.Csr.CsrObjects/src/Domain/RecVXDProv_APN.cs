/*
 * Stores check results for RecNarushitel entries. Each row holds NumUchr, reference-book codes for
 * the check type, result and CodeNO, document and check dates, UserProv, IdDl and a dated comment.
 * LinkedVXDProv_APN creates rows with NumUchr from its FNum, a negative Num from
 * LinkedIncident.NextNum and IdVidObj from FVid when that is given. It then filters rows by
 * NumUchr. TableVXDProv_APN makes new rows with its own description and root object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecVXDProv_APN : RecordRegObj
    {
        /// <summary>
        /// Only rows whose NumUchr equals the linked FNum appear in LinkedVXDProv_APN. A row saved
        /// with another value drops out of that list.
        /// </summary>
        public readonly IntField NumUchr = new IntField(DescRecVXDProv_APN.NumUchr);
        /// <summary>
        /// TypeProv_ID and Result are LongFieldSpr, while CodeNO is a StringFieldSpr. Their
        /// reference-book codes are therefore held as long and as string respectively.
        /// </summary>
        public readonly LongFieldSpr TypeProv_ID = new LongFieldSpr(DescRecVXDProv_APN.TypeProv_ID);
        public readonly LongFieldSpr Result = new LongFieldSpr(DescRecVXDProv_APN.Result);
        public readonly StringField ResultText = new StringField(DescRecVXDProv_APN.ResultText);
        public readonly StringField OgrRef = new StringField(DescRecVXDProv_APN.OgrRef);
        public readonly StringField NumDoc = new StringField(DescRecVXDProv_APN.NumDoc);
        public readonly DateField DateDoc = new DateField(DescRecVXDProv_APN.DateDoc);
        public readonly DateField DateProv = new DateField(DescRecVXDProv_APN.DateProv);
        public readonly StringField UserProv = new StringField(DescRecVXDProv_APN.UserProv);
        public readonly IntField IdDl = new IntField(DescRecVXDProv_APN.IdDl);
        public readonly StringField Comment = new StringField(DescRecVXDProv_APN.Comment);
        public readonly DateField DateComment = new DateField(DescRecVXDProv_APN.DateComment);
        public readonly StringFieldSpr CodeNO = new StringFieldSpr(DescRecVXDProv_APN.CodeNO);
        public readonly IntField IdUpComingChange = new IntField(DescRecVXDProv_APN.IdUpComingChange);

        public RecVXDProv_APN(CSRObject rootCSRObject) : this(DescTableVXDProv_APN.Description, rootCSRObject) { }

        public RecVXDProv_APN(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(NumUchr);
            AddField(TypeProv_ID);
            AddField(Result);
            AddField(ResultText);
            AddField(OgrRef);
            AddField(NumDoc);
            AddField(DateDoc);
            AddField(DateProv);
            AddField(UserProv);
            AddField(IdDl);
            AddField(Comment);
            AddField(DateComment);
            AddField(CodeNO);
            AddField(IdUpComingChange);
        }
    }

    [Serializable]
    public class TableVXDProv_APN : TableHist<RecVXDProv_APN>
    {
        public TableVXDProv_APN(DescTable table) : base(table) { }
        public TableVXDProv_APN() : base(DescTableVXDProv_APN.Description) { }
        public override RecVXDProv_APN GetNewRec()
        {
            return new RecVXDProv_APN(Description, RootCSRObject);
        }
    }
}
