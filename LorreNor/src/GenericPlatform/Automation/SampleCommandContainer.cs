/*
 * A sample command container whose public methods cover several call shapes. It has stubs
 * returning null, Test overloads that differ by parameter count and type and only write to the
 * console, and a chain of methods passing TestValue objects from one to the next.
 */
using System;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Методы контейнера команд
    /// </summary>
    sealed class SampleCommandContainer
    {
        public object TestCmd(string arg1, int arg2)
        {
            return null;
        }

        public object GetBlob(string arg1)
        {
            return null;
        }

        public object BlobToString(GalveBex.BlobInfrastructure.CachedBlob blob)
        {
            return null;
        }

        /// <summary>
        /// When bound through MScriptMethodInvoker, the argument count narrows these overloads and
        /// the binder scores pick among the one-parameter forms.
        /// </summary>
        public void Test(int p1)
        {
            Console.WriteLine("Test: "+p1);
        }
        public void Test(string p1)
        {
            Console.WriteLine("Test: " + p1);
        }
        public void Test(object p1)
        {
            Console.WriteLine("Test: " + p1);
        }
        public void Test(MScript.Runtime.ObjectModel.MObject p1)
        {
            Console.WriteLine("Test: " + p1);
        }
        public string Test(string p1, int p2)
        {
            Console.WriteLine("Test: " + p1);
            return String.Format("Result: {0}===={1}", p1, p2);
        }
        public void Test(string p1, object p2)
        {
            Console.WriteLine("Test: " + p1);
        }
        public void Test(string p1, int p2, int p3)
        {
            Console.WriteLine("Test: " + p1);
        }

        public class TestValue
        {
            public Guid Id;
            public float Val;
        }
        public class TtestValue : TestValue
        {
            public string Data;
        }

        /// <summary>
        /// Guid.Parse throws FormatException for text that is not a GUID. The object returned is a
        /// TtestValue even though the declared type is TestValue.
        /// </summary>
        public TestValue GetDocumentToken(string p1)
        {
            return new TtestValue{Id = Guid.Parse(p1)};
        }
        public TestValue ReadAttachs(TestValue p1)
        {
            return p1;
        }

        public TestValue ReadDocumentAndMakeReportContext(TestValue documentid)
        {
            Console.WriteLine(documentid.Id + "|" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            return documentid;
        }

        public TtestValue ReadDocumentAndMakeReportContext(TtestValue documentid, float x)
        {
            documentid.Data = documentid.Id + "|" + x + "|" + System.Reflection.MethodBase.GetCurrentMethod().Name;
            return documentid;
        }

        /// <summary>
        /// Data is set only by the two-argument ReadDocumentAndMakeReportContext. For Id g and x =
        /// 2 it holds "g|2|ReadDocumentAndMakeReportContext", and this method appends
        /// "|MakeReportDocument"; an unset Data gives just "|MakeReportDocument".
        /// </summary>
        public string MakeReportDocument(TtestValue context)
        {
            return context.Data + "|" + System.Reflection.MethodBase.GetCurrentMethod().Name;
        }
    }
}
