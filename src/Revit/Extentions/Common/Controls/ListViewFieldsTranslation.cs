/*
 * Translates group field names for display, looking up a localized label only for three known
 * English names.
 */
namespace TelnoFen.Revit.Extentions.Common.Controls;

public class ListViewFieldsTranslation
{
    public static string TranslateGroupField(string value)
    {
        // With English selected, the name is already in display form, so no lookup is done.
        if (Ac.Mui.Localization.Language == "en")
        {
            return value;
        }

        if (value == "Identity Data")
        {
            return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
        }
        else if (value == "Other")
        {
            return Ac.Mui.Localization.GetString("labelOther", "Other.");
        }
        else if (value == "Graphics")
        {
            return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
        }

        // Any other name falls through unchanged.
        return value;
    }
}
