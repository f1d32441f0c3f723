/*
 * Setting states: undefined, loaded, parsed, valid, or a parsing or validation error.
 */
namespace Zenmeza.Diagnostics {
  internal enum SettingMode {
    NotDefined,
    Loaded,
    Parsed,
    ParsingError,
    Valid,
    ValidationError
  }
}
