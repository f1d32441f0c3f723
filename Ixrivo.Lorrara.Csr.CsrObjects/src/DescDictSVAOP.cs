/*
 * Defines the SVAOP reference table, whose Description comment names it a directory of kinds of
 * accredited separate subdivisions of a foreign legal entity. Each member is a static descriptor
 * built once, when the class is first used, and passed a name, an alias, bounds, a default and
 * flags. Description is the last member and takes the primary-key and user-key names from Kod and
 * Naim, so they must be initialized before it.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSVAOP
    {
        /// <summary>
        /// Key code with length bounds 0 to 1, flagged PrimaryKey. Description names it as the
        /// primary key.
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
        /// Name up to 500 characters. Description uses its name as the user key.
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
        /// Short name up to 100 characters.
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
        /// Start date under alias DATAN, ranging from 2002-07-01 to 3900-07-01. It also has the
        /// PrimaryKey flag, next to Kod.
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
        /// End date under alias DATAK, with the same range as DtStart. It is flagged Nullable
        /// instead of PrimaryKey.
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
        /// Comment of up to 500 characters.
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
        /// Declared last on purpose, because static readonly fields are assigned in source order
        /// and this reads Kod.Name and Naim.Name. hasLayers is false.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            name:               "SVAOP",
            alias:              "SVAOP",
            userAlias:          "",
            comment:            "Справочник видов аккредитуемых обособленных подразделений иностранного юридического лица",
            primaryKey:         Kod.Name,
            hasLayers:          false,
            userKey:            Naim.Name);
    }
}
