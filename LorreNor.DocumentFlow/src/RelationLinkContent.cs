using System;
using GalveBex.Integration;
namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Контент связи между документами (для сериализации по WCF)
	/// </summary>
	[Serializable]
	internal abstract class RelationLinkContent : LorreNor.GenericPlatform.Entities.Content { }
}
