/*
 * Builds record ids from a 38-digit number, a decimal and a Guid, and checks that provider key,
 * record kind and value survive the byte, long and text forms.
 */
using GalveBex.Integration;
using Xunit;

namespace LorreNor.Tests
{
	public class GlobalRecordIdTests
	{
		[Fact]
		public void IdSurvivesBytesLongsAndKeepsItsKindAndValue()
		{
			// Provider key 7, record kind 3, and a signed 38-digit value, the most digits
			// FromNumber38 accepts.
			var id = GlobalRecordId.FromNumber38(7, 3, "-12345678901234567890123456789012345678");
			Assert.Equal(7, id.ProviderKey);
			Assert.Equal((short)3, id.RecordKind);
			Assert.Equal("-12345678901234567890123456789012345678", id.Id);

			var buffer = new byte[GlobalRecordId.Size];
			GlobalRecordId.ToBytes(id, buffer);
			Assert.Equal(id, GlobalRecordId.FromBytes(buffer));
			long l0, l1, l2;
			GlobalRecordId.ToLongs(id, out l0, out l1, out l2);
			// Three longs carry the whole id, and the rebuilt id matches in both equality and
			// hash.
			Assert.Equal(id, GlobalRecordId.FromLongs(l0, l1, l2));
			Assert.Equal(id.GetHashCode(), GlobalRecordId.FromLongs(l0, l1, l2).GetHashCode());
		}

		[Fact]
		public void DecimalAndGuidIdsReadBackAndFormat()
		{
			Assert.Equal(-1234.5678m, GlobalRecordId.FromDecimal(1, 2, -1234.5678m).Id);
			var g = System.Guid.NewGuid();
			var id = GlobalRecordId.FromGuid(1, 2, g);
			Assert.Equal(g, id.IdAsGuid);
			// Provider 1 and kind 2 appear zero-padded to 8 and 4 digits before the Guid in D
			// format.
			Assert.Equal("00000001-0002-05-00:" + g.ToString("D"), id.ToString());
			// Two hex characters per byte, so 48 characters stand for 24 bytes, the same as three
			// longs.
			Assert.Equal(48, GlobalRecordId.ToHexString(id).Length);
			Assert.DoesNotContain('\0', id.ToString("B"));
		}

		[Fact]
		public void Number38RejectsMoreThan38Digits()
		{
			// 39 digits is one too many, so FromNumber38 throws OverflowException.
			Assert.Throws<System.OverflowException>(() => GlobalRecordId.FromNumber38(1, 1, new string('9', 39)));
		}
	}
}
