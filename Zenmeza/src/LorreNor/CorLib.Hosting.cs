/*
 * Declares a delegate for assembly-load-from-GAC events and two internal hosting enums;
 * ActiveMessageState is int-backed, with Undefined at -1 and Processing at 0.
 */
namespace LorreNor
{
    public delegate void AssemblyLoadFromGacEventHandler(object sender, AssemblyLoadFromGacEventArgs e);

}

namespace LorreNor.Hosting
{

    internal enum ActiveMessageState : int
    {

        Undefined = -1,

        Processing = 0,

        Completed = 1,

        Error = 2,

        Canceled = 3

    }

    internal enum CheckHotfixResult
    {

        NotFound,

        Completed,

        ExitAppRequested

    }

}
