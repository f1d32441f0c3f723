/*
 * Defines the SVZRA reference table, which its Description comment calls a directory of kinds of
 * records entered into the РАФП. Alongside the code, name, short name, dates and comment found in
 * its sibling tables, it adds Kod_SPVZRA, Kod_St and Naim_IL. Every field is a static descriptor
 * passed a name, a separate alias, bounds, a default and optional flags. The DescDict at the
 * bottom reads Kod.Name and Naim.Name, so it has to follow them in the class.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSVZRA
    {
        /// <summary>
        /// Key code allowing up to 5 characters, flagged PrimaryKey. Description names it as the
        /// primary key.
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField(
            name:               "Kod",
            alias:              "Kod",
            userAlias:          "",
            comment:            "",
            minLength:          0,
            maxLength:          5,
            defValue:           "",
            flags:              DescrFlags.PrimaryKey
            );
        /// <summary>
        /// Second code, capped at 4 characters, with no flags. Its alias is the upper-case form of
        /// its name.
        /// </summary>
        public static readonly DescStringField Kod_SPVZRA = new DescStringField(
            name:               "Kod_SPVZRA",
            alias:              "KOD_SPVZRA",
            userAlias:          "",
            comment:            "",
            minLength:          0,
            maxLength:          4,
            defValue:           ""
            );
        /// <summary>
        /// Name up to 500 characters, used by Description as the user key.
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
        /// Short name limited to 100 characters.
        /// </summary>
        public static readonly DescStringField NaimK = new DescStringField(
            name:               "NaimK",
            alias:              "NAIMK",
            userAlias:          "",
            comment:            "",
            minLength:          0,
            maxLength:          100,
            defValue:           ""
            );
        /// <summary>
        /// Start date aliased DATAN, bounded by 2002-07-01 and 3900-07-01, and flagged PrimaryKey.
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
        /// End date aliased DATAK, with the same bounds as DtStart. It is flagged Nullable and is
        /// not a key.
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
        /// Code of up to 3 characters that also carries the PrimaryKey flag. With it, three fields
        /// here are flagged PrimaryKey: Kod, DtStart and Kod_St. Description still passes only
        /// Kod.Name as its primaryKey.
        /// </summary>
        public static readonly DescStringField Kod_St = new DescStringField(
            name:               "Kod_St",
            alias:              "KOD_ST",
            userAlias:          "",
            comment:            "",
            minLength:          0,
            maxLength:          3,
            defValue:           "",
            flags:              DescrFlags.PrimaryKey
            );
        /// <summary>
        /// Additional name field of up to 500 characters, separate from Naim and NaimK, with no
        /// flags.
        /// </summary>
        public static readonly DescStringField Naim_IL = new DescStringField(
            name:               "Naim_IL",
            alias:              "NAIM_IL",
            userAlias:          "",
            comment:            "",
            minLength:          0,
            maxLength:          500,
            defValue:           ""
            );
        /// <summary>
        /// Comment text up to 500 characters.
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
        /// Must remain below Kod and Naim. Static readonly fields initialize in textual order, and
        /// reading Name from an unassigned field would fail type initialization. hasLayers is
        /// false.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            name:               "SVZRA",
            alias:              "SVZRA",
            userAlias:          "",
            comment:            "Справочник видов записей, вносимых в РАФП",
            primaryKey:         Kod.Name,
            hasLayers:          false,
            userKey:            Naim.Name);
    }
}
