/*
 * Defines the SORR reference table, whose Description comment calls it a directory of registration
 * (incorporation) regime features of a foreign legal entity. The fields are static descriptors
 * handed to the framework with a name, an alias, bounds, a default and flags. The closing DescDict
 * ties the table together by naming Kod as primary key and Naim as user key, which makes it depend
 * on those two being initialized first.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSORR
    {
        /// <summary>
        /// One-character-at-most code, flagged PrimaryKey and named by Description as the primary
        /// key.
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField(
            name:               "Kod",
            alias:              "Kod",
            userAlias:          "",
            comment:            "",
            minLength:          0,
            maxLength:          1,
            defValue:           "",
            flags:              DescrFlags.PrimaryKey
            );
        /// <summary>
        /// Name of up to 500 characters that Description uses as the user key.
        /// </summary>
        public static readonly DescStringField Naim = new DescStringField(
            name:               "Naim",
            alias:              "NAIM",
            userAlias:          "",
            comment:            "",
            minLength:          0,
            maxLength:          500,
            defValue:           ""
            );
        /// <summary>
        /// Abbreviated name limited to 100 characters.
        /// </summary>
        public static readonly DescStringField NaimK = new DescStringField(
          name: "NaimK",
          alias: "NAIMK",
          userAlias: "",
          comment: "",
          minLength: 0,
          maxLength: 100,
          defValue: ""
      );
        /// <summary>
        /// Start date, aliased DATAN, accepted between 2002-07-01 and 3900-07-01. It is a second
        /// field carrying the PrimaryKey flag alongside Kod.
        /// </summary>
        public static readonly DescDateField DtStart = new DescDateField(
            name:               "DtStart",
            alias:              "DATAN",
            userAlias:          "",
            comment:            "",
            minValue:           new DateTime(2002, 7, 1),
            maxValue:           new DateTime(3900, 7, 1),
            defValue:           DateTimeExtension.MinDbDate,
            flags:              DescrFlags.PrimaryKey
            );
        /// <summary>
        /// End date, aliased DATAK, with the same range as DtStart. It is flagged Nullable, so
        /// unlike DtStart it is not marked as a key.
        /// </summary>
        public static readonly DescDateField DtEnd = new DescDateField(
            name:               "DtEnd",
            alias:              "DATAK",
            userAlias:          "",
            comment:            "",
            minValue:           new DateTime(2002, 7, 1),
            maxValue:           new DateTime(3900, 7, 1),
            defValue:           DateTimeExtension.MinDbDate,
            flags:              DescrFlags.Nullable
            );
        /// <summary>
        /// Free-text comment of up to 500 characters, with no flags.
        /// </summary>
        public static readonly DescStringField Coment = new DescStringField(
            name:               "Coment",
            alias:              "COMENT",
            userAlias:          "",
            comment:            "",
            minLength:          0,
            maxLength:          500,
            defValue:           ""
            );
        /// <summary>
        /// Must stay after Kod and Naim. Static initializers run top to bottom, and reading
        /// Kod.Name before Kod is assigned would throw during type initialization.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            name:               "SORR",
            alias:              "SORR",
            userAlias:          "",
            comment:            "Справочник особенностей режима регистрации (инкорпорации) иностранного юридического",
            primaryKey:         Kod.Name,
            hasLayers:          false,
            userKey:            Naim.Name);
    }
}
