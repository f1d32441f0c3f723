/*
 * Result codes for registering a report generator factory, given through the out parameter of the
 * factories integration service's TryRegisterFactory.
 */
using LorreNor.Instrumentation;
using LorreNor.Shared;
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using GalveBex.BlobInfrastructure;

namespace LorreNor.ReportGenerator
{
    //
    // ENUM
    //

    public enum ReportGeneratorAddFactoryResult : Int32
    {
        Success,
        DuplicateFactoryName,
        UnknownFactoryName
    }
}
