/*
 * Defines the SVAFL reference table, described in its Description comment as a directory of kinds
 * of an individual's residence (stay) address. The table is built from static field descriptors,
 * each handing the framework a name, a separate alias, limits, a default and flags. The DescDict
 * at the end picks Kod as the primary key and Naim as the user key by reading their Name values,
 * so it depends on being declared after them.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSVAFL
    {
        /// <summary>
        /// Code of at most one character, flagged PrimaryKey. Description reads its Name for the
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
        /// Full name up to 500 characters, used by Description as the user key.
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
        /// Start date mapped to alias DATAN, limited to 2002-07-01 through 3900-07-01. It carries
        /// the PrimaryKey flag as well as Kod.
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
        /// End date mapped to alias DATAK, with the same limits as DtStart. It is marked Nullable
        /// rather than as a key.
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
        /// Relies on textual initialization order. Kod and Naim are assigned above, so their Name
        /// values exist here; reordering would make this read a null field and fail type
        /// initialization.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            name:               "SVAFL",
            alias:              "SVAFL",
            userAlias:          "",
            comment:            "Справочник видов адреса места жительства (пребывания)  физического лица",
            primaryKey:         Kod.Name,
            hasLayers:          false,
            userKey:            Naim.Name);
    }
}
