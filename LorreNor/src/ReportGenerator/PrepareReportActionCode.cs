/*
 * Numbered result codes for action containers, where zero means success, and the two container
 * data formats, binary and XML.
 */
using System;

namespace LorreNor.ReportGenerator
{
    //
    // ENUM
    //

    public enum PrepareReportActionContainerCode : Int32
    {
        Success = 0,

        ActionNotFoundError = 1,
        ValidateActionError = 2,

        InvalidImplementation = 3,
        DeserializeActionError = 4
    }


    //
    // ENUM
    //

    public enum PrepareReportActionContainerDataFormat : Int32
    {
        Binary,
        Xml
    }
}
