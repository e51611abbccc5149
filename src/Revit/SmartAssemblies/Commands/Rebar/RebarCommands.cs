// Stand-ins for the rebar image tools (not here), on the shared tool stand-in.
using StandIns;

namespace TelnoFen.Revit.SmartAssemblies.Commands.Rebar;

public class cGenerateProjectRebarImages : ToolStandIn;

public class cGenerateSelectedRebarImage : ToolStandIn;

public class cGenerateHostRebarImages : ToolStandIn;
