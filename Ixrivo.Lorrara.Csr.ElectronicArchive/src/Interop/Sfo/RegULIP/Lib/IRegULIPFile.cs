/*
 * Declares the managed view of a COM document-file object, so callers can read its type, codes and
 * file names and have it save its content to a path. Every member call is passed by the runtime to
 * the COM object, and each string crosses the boundary as a BSTR. The type-identifier and
 * COM-import attributes make this declaration equivalent to any other interface declared with the
 * same GUID.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.Sfo.RegULIP.Lib
{
    /// <summary>
    /// Интерфейс файла документа.
    /// </summary>
    [Guid("DBBC349B-B4EE-4626-AA25-E0AE71E0DAD1")]
    [TypeIdentifier]
    [ComImport]
    public interface IRegULIPFile
    {
        /// <summary>
        /// Тип документа.
        /// </summary>
        [DispId(201)]
        string DocType
        {
            // Read-only: DispId 201 has no setter, so the document type can only be read from the
            // COM object.
            [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Код типа документа.
        /// </summary>
        [DispId(202)]
        string DocTypeCode
        {
            [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Shares DispId 202 with the getter, so both accessors reach one COM property; In
            // means the string is marshalled only toward the object.
            [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Тип содержимого.
        /// </summary>
        [DispId(203)]
        string ContentType
        {
            [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Код документа.
        /// </summary>
        [DispId(206)]
        string DocumentCode
        {
            [DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Setting the document code goes through the same DispId 206 that the getter reads.
            [DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Оригинальное имя файла.
        /// </summary>
        [DispId(207)]
        string OriginalFilename
        {
            [DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Имя файла.
        /// </summary>
        [DispId(208)]
        string Filename
        {
            [DispId(208), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Filename and OriginalFilename use separate DispIds 208 and 207, so setting one does
            // not change the other through this interface.
            [DispId(208), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Содержимое файла.
        /// </summary>
        [DispId(212)]
        string RawContent
        {
            // Get-only, so the content comes back as a single BSTR string; saving it to a path is
            // done by calling SaveRawContent.
            [DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Сохраняет содержимое файла.
        /// </summary>
        /// <param name="wsFilename">Путь сохранения.</param>
        [DispId(215)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveRawContent([In][MarshalAs(UnmanagedType.BStr)] string wsFilename);
    }
}
