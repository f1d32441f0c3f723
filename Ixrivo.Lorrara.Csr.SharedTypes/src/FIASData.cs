/*
 * Flat serializable snapshot of one address object. It starts with codes and two full names, Adm
 * and Mun. For each hierarchy level, from region down to car place, it then holds an id, a type
 * id, a type-name string and a name. Change and activity fields close the record. Several levels
 * come in Adm and Mun pairs that mirror the two full names. Each level is a fixed group of
 * properties rather than a nested list. A new level therefore needs its own group of properties,
 * and the names should follow the existing pattern.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	[Serializable]
	public class FIASData
	{
		public string RegionCode { get; set; }
		/// <summary>
		/// ObjectId is a string here, while every per-level id below is a long.
		/// </summary>
		public string ObjectId { get; set; }
		public int ObjectLevelId { get; set; }
		public string CodeKladr { get; set; }
		public string GUID { get; set; }
		public string Indeks { get; set; }
		public string SounUl { get; set; }
		public string SounFl { get; set; }
		public string TormUl { get; set; }
		public string TormFl { get; set; }
		public string Okato { get; set; }
		public string Oktmo { get; set; }
		public string CadastrNumber { get; set; }
		public string FullNameAdm { get; set; }
		public string FullNameMun { get; set; }
		/// <summary>
		/// This is the region group: a long id, an int type id, a plural-named type text and the
		/// name. The same four-part layout repeats for each level through CarPlace, except House.
		/// An unset long or int id reads as 0.
		/// </summary>
		public long RegionId { get; set; }
		public int RegionTypeId { get; set; }
		public string RegionTypes { get; set; }
		public string Region { get; set; }
		public long AdmRaionId { get; set; }
		public int AdmRaionTypeId { get; set; }
		public string AdmRaionTypes { get; set; }
		public string AdmRaion { get; set; }
		public long MunRaionId { get; set; }
		public int MunRaionTypeId { get; set; }
		public string MunRaionTypes { get; set; }
		public string MunRaion { get; set; }
		public long SettlementId { get; set; }
		public int SettlementTypeId { get; set; }
		public string SettlementTypes { get; set; }
		public string Settlement { get; set; }
		public long GorodAdmId { get; set; }
		public int GorodAdmTypeId { get; set; }
		public string GorodAdmTypes { get; set; }
		public string GorodAdm { get; set; }
		public long GorodMunId { get; set; }
		public int GorodMunTypeId { get; set; }
		public string GorodMunTypes { get; set; }
		public string GorodMun { get; set; }
		public long NaspAdmId { get; set; }
		public int NaspAdmTypeId { get; set; }
		public string NaspAdmTypes { get; set; }
		public string NaspAdm { get; set; }
		public long NaspMunId { get; set; }
		public int NaspMunTypeId { get; set; }
		public string NaspMunTypes { get; set; }
		public string NaspMun { get; set; }
		public long EpsId { get; set; }
		public int EpsTypeId { get; set; }
		public string EpsTypes { get; set; }
		public string Eps { get; set; }
		public long StreetId { get; set; }
		public int StreetTypeId { get; set; }
		public string StreetTypes { get; set; }
		public string Street { get; set; }
		public long SteadId { get; set; }
		public int SteadTypeId { get; set; }
		public string SteadTypes { get; set; }
		public string Stead { get; set; }
		/// <summary>
		/// The house group lists name before id and type text before type id, unlike the other
		/// levels. Its two additional parts each carry text, type text and type id, but no id of
		/// their own.
		/// </summary>
		public string House { get; set; }
		public long HouseId { get; set; }
		public string HouseTypes { get; set; }
		public int HouseTypeId { get; set; }
		public string HouseAdditional1 { get; set; }
		public string HouseAdditionalTypes1 { get; set; }
		public int HouseAdditionalTypeId1 { get; set; }
		public string HouseAdditional2 { get; set; }
		public string HouseAdditionalTypes2 { get; set; }
		public int HouseAdditionalTypeId2 { get; set; }
		public long ApartmentId { get; set; }
		public int ApartmentTypeId { get; set; }
		public string ApartmentTypes { get; set; }
		public string Apartment { get; set; }
		public long RoomId { get; set; }
		public int RoomTypeId { get; set; }
		public string RoomTypes { get; set; }
		public string Room { get; set; }
		public long CarPlaceId { get; set; }
		public int CarPlaceTypeId { get; set; }
		public string CarPlaceTypes { get; set; }
		public string CarPlace { get; set; }
		/// <summary>
		/// ChangeId goes with DtChangeId, and UpdateDateTime is a separate timestamp. Both dates
		/// are non-nullable and default to DateTime.MinValue.
		/// </summary>
		public long ChangeId { get; set; }
		public DateTime DtChangeId { get; set; }
		/// <summary>
		/// IsActive is an int, not a bool.
		/// </summary>
		public int IsActive { get; set; }
		public DateTime UpdateDateTime { get; set; }
		/// <summary>
		/// This is the only nullable id in the class, so an absent successor is null rather than 0.
		/// </summary>
		public long? SuccessorObjectId { get; set; }
		/// <summary>
		/// Kept apart from Oktmo above. Both are plain strings with no link between them in this
		/// class.
		/// </summary>
		public string OktmoBudget { get; set; }
	}
}
