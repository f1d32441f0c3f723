/*
 * Reads DER bytes one tag-length-value node at a time through a cursor over the array.
 * Asn1Parser.Read decodes the identifier and length, and copies content only for primitive nodes.
 * Constructed nodes come back with empty content, and the caller's deep flag decides whether the
 * cursor steps into their children or past them. Asn1Node then turns primitive content into dotted
 * object-identifier text or a string chosen by tag.
 */
using System;
using System.Text;

namespace Ixrivo.Lorrara.Csr.Framework.Cryptography.Asn1
{
    /// <summary>Универсальные теги ASN.1.</summary>
    public enum Asn1Type
    {
        Eoc = 0, Boolean = 1, Integer = 2, BitString = 3, OctetString = 4, Null = 5, ObjectIdentifier = 6, Utf8String = 12,
        Sequence = 16, Set = 17, NumericString = 18, PrintableString = 19, TeletexString = 20, IA5String = 22, UtcTime = 23,
        GeneralizedTime = 24, UniversalString = 28, BmpString = 30
    }

    /// <summary>Вид узла: примитивный, составной (SEQUENCE и пр.), набор (SET), конец документа.</summary>
    public enum Asn1NodeType { Primitive, Constructed, GroupConstructed, DocumentEnd }

    /// <summary>Идентификатор узла DER.</summary>
    public class Asn1Identifier
    {
        public int Class;
        public bool IsConstructed;
        public Asn1Type Tag;
    }

    /// <summary>Узел DER: идентификатор и содержимое.</summary>
    public class Asn1Node
    {
        public Asn1NodeType NodeType;
        public Asn1Identifier Identifier;
        public byte[] Content;

        public string ReadContentAsObjectIdentifier()
        {
            var sb = new StringBuilder();
            long v = 0;
            for (int i = 0; i < Content.Length; i++)
            {
                // Each subidentifier is base-128, with the high bit set on every byte but its
                // last. For example, 0x86 0x48 gives (6 << 7) | 72 = 840.
                v = (v << 7) | (uint)(Content[i] & 0x7F);
                if ((Content[i] & 0x80) != 0) continue;
                // The first subidentifier packs two arcs as 40*X+Y: 42 gives "1.2", while 100 (not
                // below 80) gives "2.20".
                if (sb.Length == 0)
                    sb.Append(v < 80 ? v / 40 : 2).Append('.').Append(v < 80 ? v % 40 : v - 80);
                else
                    sb.Append('.').Append(v);
                v = 0;
            }
            return sb.ToString();
        }

        public string ReadContentAsString()
        {
            switch (Identifier.Tag)
            {
                // BmpString is UTF-16 and UniversalString is UTF-32, both big-endian;
                // TeletexString uses code page 28591. Every other tag, PrintableString and
                // IA5String included, is decoded as UTF-8.
                case Asn1Type.BmpString: return Encoding.BigEndianUnicode.GetString(Content);
                case Asn1Type.UniversalString: return new UTF32Encoding(true, false).GetString(Content);
                case Asn1Type.TeletexString: return Encoding.GetEncoding(28591).GetString(Content);
                default: return Encoding.UTF8.GetString(Content);
            }
        }
    }

    /// <summary>Последовательное чтение DER-данных узел за узлом (в глубину).</summary>
    public class Asn1Parser : IDisposable
    {
        byte[] _data;
        int _pos;

        public Asn1Parser(byte[] data)
        {
            _data = data;
        }

        /// <summary>Следующий узел; deep — заходить внутрь составных узлов, иначе пропускать их содержимое.</summary>
        public Asn1Node Read(bool deep)
        {
            if (_data == null) throw new ObjectDisposedException(GetType().Name);
            if (_pos >= _data.Length)
                return new Asn1Node { NodeType = Asn1NodeType.DocumentEnd };
            byte b = _data[_pos++];
            // The top two bits are the class, 0x20 marks a constructed node, and the low five bits
            // are the tag. For example, 0x30 gives class 0, constructed, tag 16 (Sequence).
            var id = new Asn1Identifier { Class = b >> 6, IsConstructed = (b & 0x20) != 0, Tag = (Asn1Type)(b & 0x1F) };
            if ((b & 0x1F) == 0x1F)
            {
                int tag = 0;
                do { b = _data[_pos++]; tag = (tag << 7) | (b & 0x7F); } while ((b & 0x80) != 0);
                id.Tag = (Asn1Type)tag;
            }
            int len = _data[_pos++];
            // A length byte below 0x80 is the length itself. Otherwise its low seven bits count
            // the big-endian length bytes that follow, so 0x82 0x01 0x00 gives 256.
            if ((len & 0x80) != 0)
            {
                int n = len & 0x7F;
                len = 0;
                for (int i = 0; i < n; i++) len = (len << 8) | _data[_pos++];
            }
            // A negative len comes from a long-form length whose top bit reached the int sign bit.
            if (len < 0 || _pos + len > _data.Length)
                throw new FormatException("Некорректная длина элемента ASN.1 в позиции " + _pos);
            var node = new Asn1Node { Identifier = id };
            if (id.IsConstructed)
            {
                // Only a universal-class SET counts as GroupConstructed; a context tag numbered 17
                // stays Constructed.
                node.NodeType = id.Class == 0 && id.Tag == Asn1Type.Set ? Asn1NodeType.GroupConstructed : Asn1NodeType.Constructed;
                node.Content = new byte[0];
                // With deep, the cursor stays on the first child, so the next Read returns that
                // child; without it, the cursor skips the whole node.
                if (!deep) _pos += len;
            }
            else
            {
                node.NodeType = Asn1NodeType.Primitive;
                node.Content = new byte[len];
                Array.Copy(_data, _pos, node.Content, 0, len);
                _pos += len;
            }
            return node;
        }

        public void Dispose()
        {
            // Clearing the array makes every later Read throw ObjectDisposedException.
            _data = null;
        }
    }
}
