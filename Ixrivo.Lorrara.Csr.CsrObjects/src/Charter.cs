/*
 * Defines three history records on RecordRegHist, each declaring its field objects against table
 * descriptors and registering them through AddField in the constructor. Each type has a
 * one-argument constructor that supplies a default table description and a two-argument
 * constructor that takes any DescTable, so the same fields can be bound to another table.
 * RecordCharter and RecordCharterCorp also assign NotEmptyField to one of their fields, while
 * RecordCharterDolgnType leaves it as the base set it.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordCharter : RecordRegHist
    {
        public readonly IntField CharterNum = new IntField(DescTableCharter.CharterNum);

        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);
        public RecordCharter(CSRObject rootCSRObject) : this(DescTableCharter.Description, rootCSRObject)
        {

        }

        public RecordCharter(DescTable desc, CSRObject rootCSRObject) : base(desc, rootCSRObject)
        {
            AddField(CharterNum);
            AddField(IdStatus);
            // CharterNum is the field chosen as NotEmptyField here, whereas RecordCharterCorp
            // picks IdStatus.
            NotEmptyField = CharterNum;
        }
    }


    [Serializable]
    public class RecordCharterDolgnType : RecordRegHist
    {
        public readonly IntField DolgnType = new IntField(DescTableCharter.DolgnType);

        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableCharter.IdStatus);
        public RecordCharterDolgnType(CSRObject rootCSRObject) : this(DescTableCharter.DescriptionDolgnType, rootCSRObject)
        {

        }

        public RecordCharterDolgnType(DescTable desc, CSRObject rootCSRObject) : base(desc, rootCSRObject)
        {
            AddField(DolgnType);
            AddField(IdStatus);
        }
    }

    [Serializable]
    public class RecordCharterCorp : RecordRegHist
    {
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);
        public readonly IntField IdType = new IntField(DescTableCharter.IdType);
        /// <summary>
        /// The default constructor binds this type to DescTableCharter.DescriptionDolgnType, the
        /// same description RecordCharterDolgnType uses by default.
        /// </summary>
        public RecordCharterCorp(CSRObject rootCSRObject) : this(DescTableCharter.DescriptionDolgnType, rootCSRObject)
        {

        }

        public RecordCharterCorp(DescTable desc, CSRObject rootCSRObject) : base(desc, rootCSRObject)
        {
            AddField(IdType);
            AddField(IdStatus);
            NotEmptyField = IdStatus;
        }
    }
}
