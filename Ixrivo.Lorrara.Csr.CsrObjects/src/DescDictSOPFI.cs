/*
 * Defines the SOPFI reference table, whose Description comment names it as a directory of
 * organisational-legal forms of foreign business entities. It does this as a set of static field
 * descriptors plus one table descriptor. Each field passes the framework a name and a separate
 * alias, length or date bounds, a default and optional flags. Description comes last because it
 * reads Kod.Name and Naim.Name, so those fields must already be set when the static initializer
 * runs.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSOPFI
    {
        /// <summary>
        /// Key code limited to a length of 0 to 1 and flagged PrimaryKey. Description passes this
        /// field's name as the table's primary key.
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
        /// Name field of up to 500 characters. Description uses its name as the user key.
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
        /// Shorter name, capped at 100 characters against Naim's 500.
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
        /// Start date stored under the alias DATAN, which does not match its name. It also carries
        /// the PrimaryKey flag, as Kod does, and its bounds run from 2002-07-01 to 3900-07-01.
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
        /// End date under the alias DATAK. It has the same bounds as DtStart but is flagged
        /// Nullable instead of PrimaryKey.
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
        /// Static readonly fields initialize in textual order. If this declaration moved above Kod
        /// or Naim, it would read .Name from a still-null field and type initialization would fail.
        /// hasLayers is false here.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            name:               "SOPFI",
            alias:              "SOPFI",
            userAlias:          "",
            comment:            "Справочник  организационно-правовых форм иностранных хозяйствующих субъектов",
            primaryKey:         Kod.Name,
            hasLayers:          false,
            userKey:            Naim.Name);
    }
}
