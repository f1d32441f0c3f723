/*
 * Holds an incoming document's shared data as plain get/set properties over private fields, with
 * no checks on assigned values.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.BLL.OnLineRegistration
{
	public class IncomingDocumentBase // 023 Входящий документ
	{
		/// <summary>
		/// Stays 0 until set.
		/// </summary>
		private long _idVx;       // id_vx
		/// <summary>
		/// The string fields start as null.
		/// </summary>
		private string _folderCuid;   // folder_cuid
		private string _numVx;        // num_vx
		/// <summary>
		/// Nullable, so a missing date is null rather than DateTime.MinValue.
		/// </summary>
		private DateTime? _dtVx;      // dt_vx
		
		public long        IdVx
		{
			get { return _idVx; }
			set { _idVx = value; }
		}
		public string      FolderCuid
		{
			get { return _folderCuid; }
			set { _folderCuid = value; }
		}
		public string      NumVx
		{
			get { return _numVx; }
			set { _numVx = value; }
		}
		public DateTime?   DtVx
		{
			get { return _dtVx; }
			set { _dtVx = value; }
		}
	}
}
