/*
 * Serializable report row made of public fields, not properties: a string F1 followed by eighteen
 * int fields, F2 through F19.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	[Serializable]
	public class RafpRequestReportRecord
	{
		public string F1;
		public int F2;
		public int F3;
		public int F4;
		public int F5;
		public int F6;
		public int F7;
		public int F8;
		public int F9;
		public int F10;
		public int F11;
		public int F12;
		public int F13;
		public int F14;
		public int F15;
		public int F16;
		public int F17;
		public int F18;
		public int F19;
	}
}
