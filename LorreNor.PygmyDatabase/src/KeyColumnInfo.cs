/*
 * Describes a key column by its id, its name and a free-text options string. The options string is
 * split into raw option names, and the names that match KeyColumnOptions members are kept as typed
 * options. Both lists are exposed read-only, and a comma-separated string of the typed options
 * serves for display.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;

namespace LorreNor.PygmyDatabase
{
    [Serializable]
    [DebuggerDisplay("{Name}({OptionsString})")]
    public class KeyColumnInfo
    {
        public KeyColumnInfo(int id, string name, string options)
        {
            Id = id;
            Name = name;

            // The separators "|", "," and ";" can be mixed, and a null options string gives empty
            // lists. Trimming runs after empty entries are removed, so an entry of only spaces
            // survives as an empty string.
            var optionsArray = (options ?? string.Empty)
                .Split(new[] { "|", ",", ";" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(m => m.Trim()).ToArray();

            var untypedOptionsList = new ReadOnlyCollection<string>(optionsArray);

            Options = new List<KeyColumnOptions>();

            // Distinct here is case-sensitive, so "a" and "A" both stay in UntypedOptions.
            UntypedOptions = new ReadOnlyCollection<string>(untypedOptionsList.Distinct().ToArray());

            foreach (var untypedOption in UntypedOptions)
            {
                // Parsing ignores case, so names that differ only in case yield the same member.
                // Enum.TryParse also accepts numeric text.
                if (Enum.TryParse(untypedOption, ignoreCase: true, result: out KeyColumnOptions result))
                    Options.Add(result);
            }

            // Duplicate members produced by differently cased names are collapsed, and the order
            // of first appearance is kept.
            Options = new ReadOnlyCollection<KeyColumnOptions>(Options.Distinct().ToArray());

            OptionsString = string.Join(", ", Options);
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
        public string OptionsString { get; private set; }

        public IList<KeyColumnOptions> Options { get; private set; }
        public IList<string> UntypedOptions { get; private set; }
    }
}
