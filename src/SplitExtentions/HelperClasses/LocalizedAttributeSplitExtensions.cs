/*
 * Builds an attribute description on each read by looking up the stored key through
 * Localization.GetString with a default value, then wrapping the result in prefix and postfix
 * text.
 */
using System.ComponentModel;
using Ac.Mui;

namespace TelnoFen.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions : DescriptionAttribute
{
    private string _defaultValue;
    private string _postfix;
    private string _prefix;

    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix,
        string postfix) : base(displayNameKey)
    {
        _defaultValue = defaultValue;
        _prefix = prefix;
        _postfix = postfix;
    }

    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
        : this(displayNameKey, defaultValue, "", "") {}

    public override string Description =>
        _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
}
