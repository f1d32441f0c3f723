/*
 * Converts a document by starting Word through COM automation, opening the source file and saving
 * it to the destination path in the format given by wdSaveFormat.
 */
using System;

namespace Ixrivo.Lorrara.Csr.Framework.Office
{
    public static class WordHelper
    {
        public static void Convert(string sourcePath, string destinationPath, int wdSaveFormat = 6, bool isVisible = true)
        {
            dynamic msWord = Activator.CreateInstance(Type.GetTypeFromProgID("Word.Application"));
            msWord.DisplayAlerts = 0;
            msWord.Visible = isVisible;
            dynamic wordDocument = msWord.Documents.Open(sourcePath);
            wordDocument.SaveAs(destinationPath, wdSaveFormat);

            // A hidden instance is closed, while a visible one stays open with the document for
            // the user.
            if (!isVisible)
                msWord.Quit();
        }
    }
}
