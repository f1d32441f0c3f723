/*
 * Defines a record whose fourteen public field objects are each built from a matching
 * DescrAdmNarushPost descriptor and passed to the base Record through AddField, with the base
 * given the JURADMPOST descriptor. The serialization constructor runs the default constructor
 * first, so deserialization works on the full field set.
 */
using System.Runtime.Serialization;
namespace Ixrivo.Lorrara.Csr.CsrObjects {
	public class CSRObjectAdmNarushPost : Record {
		/// <summary>
		/// Readonly means these field objects can't be replaced after construction, so the
		/// instances handed to AddField stay the ones exposed here.
		/// </summary>
		public readonly LongField   id       = new LongField(DescrAdmNarushPost.Id);
		public readonly LongField   IDPROT   = new LongField(DescrAdmNarushPost.IDPROT);
		public readonly LongField   NUMP     = new LongField(DescrAdmNarushPost.NUMP);
		public readonly LongField   NUMPP    = new LongField(DescrAdmNarushPost.NUMPP);
		public readonly LongField   PRZ      = new LongField(DescrAdmNarushPost.PRZ);
		public readonly StringField NUMPOST  = new StringField(DescrAdmNarushPost.NUMPOST);
		public readonly DateField   DTPOST   = new DateField(DescrAdmNarushPost.DTPOST);
		public readonly LongField   SUMMA    = new LongField(DescrAdmNarushPost.SUMMA);
		public readonly StringFieldSpr IDVIDRASM = new StringFieldSpr(DescrAdmNarushPost.IDVIDRASM);
		public readonly StringFieldSpr IDVIDADM = new StringFieldSpr(DescrAdmNarushPost.IDVIDADM);
		public readonly StringFieldSpr IDVIDOTM = new StringFieldSpr(DescrAdmNarushPost.IDVIDOTM);
		public readonly StringField IDPRIM   = new StringField(DescrAdmNarushPost.IDPRIM);
		public readonly StringFieldSpr IDVIDORG = new StringFieldSpr(DescrAdmNarushPost.IDVIDORG);
		public readonly LongField SUMMAOB    = new LongField(DescrAdmNarushPost.SUMMAOB);

		public CSRObjectAdmNarushPost() : base(DescrAdmNarushPost.JURADMPOST) {
			// A field declared above but left out of these calls is never passed to the base
			// Record.
			AddField(id);
			AddField(IDPROT);
			AddField(NUMP);
			AddField(NUMPP);
			AddField(PRZ);
			AddField(NUMPOST);
			AddField(DTPOST);
			AddField(SUMMA);
			AddField(IDVIDRASM);
			AddField(IDVIDADM);
			AddField(IDVIDOTM);
			AddField(IDPRIM);
			AddField(IDVIDORG);
			AddField(SUMMAOB);
		}

		public CSRObjectAdmNarushPost(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
			// this() has already created and added every field, so DeSerialize can fill them from
			// info.
			DeSerialize(info);
		}
	}
}
