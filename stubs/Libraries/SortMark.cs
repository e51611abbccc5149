// Stand-ins for the suite's numbering tool SortMark (not here), on the shared tool stand-in.
using Autodesk.Revit.UI;
using StandIns;

namespace TelnoFen.Revit.SortMark.Commands;

public class cSortGrids : ToolStandIn;

public class cSortElements : ToolStandIn;

public class cElementsBatchNumberingSetup : ToolStandIn
{
    public Result Start(UIApplication uiApp, string commandName, Action setSettingsPath) => Start(uiApp, setSettingsPath);
}

public class cSortElementsByMarkOneByOne : ToolStandIn;

public class cClearPreviousSortDataFromElements : ToolStandIn;

public class cCalculateElevations : ToolStandIn;

public class cCalculateCoordinates : ToolStandIn;

public class cWriteSwingDirection : ToolStandIn;

public class cWriteHandFlipOrientation : ToolStandIn;

public class cWriteOrientation : ToolStandIn;

public class cQrBarcodeGenerator : ToolStandIn;
