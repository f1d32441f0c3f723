using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	/// <summary>
	/// Информация для формирования XML для почты
	/// </summary>
	[Serializable]
	public class PostalListObject
	{
	}
}
