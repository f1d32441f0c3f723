/*
 * Declares the internal delegate HostEngineStatusChangeHandler. It takes an IHostEngineService and
 * returns Boolean, so each handler gives its caller a result.
 */
using System;
using LorreNor.Communication;
using LorreNor.Diagnostics;
using LorreNor.Shared;
using LorreNor.Communication.Transport;
using System.Collections.Concurrent;
using LorreNor.Catalog;
using LorreNor.CompositeEnvironment;
using LorreNor.GenericHost.Configuration;
using LorreNor.Instrumentation;
using LorreNor.ExceptionHandling;
using LorreNor.Security;

namespace LorreNor.GenericHost
{
	delegate Boolean HostEngineStatusChangeHandler(IHostEngineService service);
}
