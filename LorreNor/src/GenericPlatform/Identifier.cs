/*
 * Identifier is a value pair of a long Key and a Guid Pid, compared field by field, with its hash
 * computed once in the constructor. The low byte of Key holds a type code. MakeKeyValue packs that
 * code together with a sequence, and the validity checks compare it against the type read from
 * Pid.
 */
using System;
using System.Collections.Concurrent;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;
using LorreNor.Security;

namespace LorreNor.GenericPlatform
{
    [Serializable]
    public struct Identifier : IEquatable<Identifier>
    {
        private readonly int hashCode;

        public Identifier(long key, Guid pid)
        {
            Key = key;
            Pid = pid;
            // With an empty Pid only the key is hashed, and with a zero Key only the Pid is
            // hashed; otherwise the two are mixed by multiplying by 397 and applying XOR.
            if (Pid == Guid.Empty)
            {
                hashCode = key.GetHashCode();
            }
            else if (Key == 0)
            {
                hashCode = pid.GetHashCode();
            }
            else
            {
                hashCode = (key.GetHashCode()*397) ^ (pid.GetHashCode());
            }
        }

        public readonly long Key;
        public readonly Guid Pid;

        public byte Type
        {
            get { return (byte)Key; }
        }

        /// <summary>
        /// The type code fills the low 8 bits and the sequence the rest: MakeKeyValue(5, 3) = 5 +
        /// 768 = 773, and Type then reads (byte)773 = 5.
        /// </summary>
        public static long MakeKeyValue(byte typeId, long sequence)
        {
            return typeId + (sequence << 8);
        }

        public static bool operator ==(Identifier left, Identifier right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(Identifier left, Identifier right)
        {
            return !left.Equals(right);
        }

        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(obj, null)) return false;
            return (obj is Identifier) && Equals((Identifier)obj);
        }

        public override int GetHashCode()
        {
            return hashCode;
        }

        /// <summary>
        /// Производит проверку валидности на допустимость к заданного типу
        /// </summary>
        /// <param name="type">Проверяемый тип допустимости</param>
        /// <returns>Результат проверки, TRUE или FALSE</returns>
        internal bool IsValid(IdentifierType type)
        {
            // All three must match: the low byte of Key, and both the type and the unit key read
            // from Pid's conversion to PublicIdentifier.
            PublicIdentifier inf = (PublicIdentifier)Pid;
            return ((byte)type == (byte)Key) && (inf.IdentifierType == type) && (inf.UnitKey == Key);
        }

        /// <summary>
        /// Производит проверку вадидности на допустимость к заданного типа и/или анионимности
        /// </summary>
        /// <param name="type">Проверяемый тип допустимости</param>
        /// <returns>Результат проверки, TRUE или FALSE</returns>
        internal bool IsValidOrUndefined(IdentifierType type)
        {
            PublicIdentifier inf = (PublicIdentifier)Pid;
            // Also accepts the undefined identifier with a zero Key and an empty Pid; the Pid
            // conversion above still runs first, even for that case.
            return ((Key == 0) && (Pid == Guid.Empty)) || (((byte)type == (byte)Key) && (inf.IdentifierType == type) && (inf.UnitKey == Key));
        }

        public bool Equals(Identifier other)
        {
            return Key == other.Key && Pid == other.Pid;
        }
    }
}
