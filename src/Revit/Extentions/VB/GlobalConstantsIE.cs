using System;
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TelnoFen.Common;
using TelnoFen.ElementExtentions;
using TelnoFen.ElementUtils;

namespace TelnoFen.Revit.Extentions.VB;

/// <summary>
/// Holds the add-in's shared names and switches. ConnectionType_RuleParameterName is a public
/// const, so other assemblies compile its value into themselves; changing it needs those assemblies
/// rebuilt too. ShowAdditionalParameters and IsSmartHangers are static and not readonly, and
/// SmartHangersRulesOrder is a mutable static list, so any change to them applies to the whole
/// process. The rules order reuses the rule parameter name constants, so renaming one of those
/// constants also changes its entry in that order. The list's position is the order in which rules
/// are applied, with layout and offset entries before the smart hanger entries.
/// </summary>
public class GlobalConstantsIE
{
    // Version Number of the File
    internal const string RulesConfigurationChangesVersion = "1.1";

    // File Name
    internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";

    // Changes File Name
    internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

    // Element Grouping Room Number
    internal const string ElementGroupingRoomNumber = "RoomNumber";

    // Room Power ParameterName
    internal const string RoomPowerParameterName = "Design Heating Load";

    // Element Type Power ParameterName
    internal const string ElementTypePowerParameterName = "Power";

    // Connection Type (V or H) Parameter Name
    public const string ConnectionType_RuleParameterName = "ConnectionType";
    /// <summary>
    /// Vertical value of the ConnectionType rule parameter, the V in "V or H".
    /// </summary>
    internal const string ConnectionType_V_RuleParameterName = "V";
    /// <summary>
    /// Horizontal value of the ConnectionType rule parameter, the H in "V or H".
    /// </summary>
    internal const string ConnectionType_H_RuleParameterName = "H";

    // Element Connection Direction
    internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";

    // Element Connect To Category
    internal const string Connect2Category_RuleParameterName = "Connect2Category";

    // Element Intersection Category
    internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";

    // Element Intersection Family Type
    internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";

    // Element IntersectionMaxDistance
    internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

    // Show Extra Parameters (Dim Hanger and Datum) in the Element parameters or not
    internal static bool ShowAdditionalParameters = true;

    // HostID Parameter (used in smart hangers to mark the parent element)
    internal const string HostID = "HostID";

    // Beam Detail Type (used in smart hangers to mark the elemet as supported twin beams)
    internal const string BeamDetailType = "Beam Detail Type";

    // Indicates if the parameters apply rules in Smart Bracket
    internal static bool IsSmartHangers = false;

    // H3 (Used in some rules for spreader)
    internal const string H3 = "H3";

    // Column Detail Type (used in smart hangers to mark the elemet as supported twin columns)
    internal const string ColumnDetailType = "Column Detail Type";

    // DistanceTo Parameter Name
    internal const string DistanceTo_ParameterName = "Distance To";

    // ConnectionRotation Parameter Name (used for hanger with spreder)
    internal const string ConnectionRotation_ParameterName = "Connection Rotation";

    // AllowVerticalElementsInHorizontalFaceInsert
    internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;

    // AllowVerticalElementsInSplit
    internal const bool AllowVerticalElementsInSplit = true;

    // Rule parameter table field name
    internal const string Rule_FieldName = "Rule";

    // SmartHangersRulesOrder
    internal static System.Collections.Generic.List<string> SmartHangersRulesOrder = new System.Collections.Generic.List<string>()
        {
            "LayoutRule",
            "LayoutRuleValue",
            "Justification",
            "SEExtension",
            "SEExtensionOption",
            "Offset",
            // ---------- Smart hanger -------------
            ConnectionType_RuleParameterName,
            ConnectionDirection_RuleParameterName,
            Connect2Category_RuleParameterName,
            IntersectionCategory_RuleParameterName,
            IntersectionFamilyType_RuleParameterName
        };
}
