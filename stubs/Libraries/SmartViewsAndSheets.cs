// Stand-ins for the suite's view and sheet tools SmartViews and SmartSheets (not here), on the shared tool stand-in.
using StandIns;

namespace TelnoFen.Revit.SmartViews.Commands
{
    public class cPlaceSheet : ToolStandIn;

    public class cDeleteViews : ToolStandIn;
}

namespace TelnoFen.Revit.SmartViews.Starts
{
    public class SmartViewsGenerate(bool multiElementViews) : ToolStandIn;

    public class SmartViewsUpdate(bool multiElementViews) : ToolStandIn;
}

namespace TelnoFen.Revit.SmartSheets.Commands
{
    public class CommandCreateParameters : ToolStandIn;

    public class cManageSheets : ToolStandIn;

    public class cViewports : ToolStandIn;
}
