using System.ComponentModel;

namespace TelnoFen.LoggingUtility.Enums;

/// <summary>
/// Represents the types of logging used in the system.
/// </summary>
public enum LoggingType
{
    /// <summary>
    /// Empty is the default (0) value, so an uninitialized LoggingType reads as EMPTY.
    /// </summary>
    [Description("EMPTY")]
    Empty = 0,

    [Description("DEBUG")]
    Debug = 1,

    [Description("ERROR")]
    Error = 2,

    /// <summary>
    /// Description text holds a space, so parsing labels back needs the attribute, not Enum.Parse.
    /// </summary>
    [Description("SOFT ERROR")]
    SoftError = 3,

    [Description("HARD ERROR")]
    HardError = 4
}
