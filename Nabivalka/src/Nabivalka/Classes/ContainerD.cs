/*
 * Plain data holder: a few string and integer fields plus a list of ZRecord items.
 */
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16;
using StaticUL16Classes;


namespace Nabivalka.Classes
{
	public class ContainerD
	{
		public string VidReg;
		public string NumInsp;
		public string NameUL;
		public string Ogrn;
		public int VidIssue;
		public List<ZRecord> ZList;
		public ContainerD()
		{
			// The list starts empty, so callers can add records without a null check.
			ZList=new List<ZRecord>();
		}

	}

}
