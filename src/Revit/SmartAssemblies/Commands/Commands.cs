// Stand-ins for the assembly tools (not here), on the shared tool stand-in; the ribbon and the dock menu load them by class name from this add-in's file.
using StandIns;

namespace TelnoFen.Revit.SmartAssemblies.Commands;

public class cCreateAssembly : ToolStandIn;

public class cUpdateAssembly : ToolStandIn;

public class cUpdateAssembliesPartially : ToolStandIn;

public class cUpdateByDefaultConfiguration : ToolStandIn;

public class cUpdateRecalculate : ToolStandIn;

public class cAutoCreateAssembly : ToolStandIn;

public class cShowAssemblies : ToolStandIn;

public class cModifyByInstance : ToolStandIn;

public class cSaveConfigurationFromAssembly : ToolStandIn;

public class cOpenAssInstanceConfig : ToolStandIn;

public class cChangeWDCTo : ToolStandIn;

public class cDissasemble : ToolStandIn;

public class cOpenAssemblySheetView : ToolStandIn;

public class cCreateUpdateDetailViews : ToolStandIn;

public class cPurgeFreeDetailViews : ToolStandIn;

public class cDeletAllDetailViews : ToolStandIn;

public class cPathConfiguration : ToolStandIn;

public class cWorkShopDrawing : ToolStandIn;

public class cShowToolConfig : ToolStandIn;

public class cOpenDimensioningPlane : ToolStandIn;

public class cRevitTemplateFilePathConfiguration : ToolStandIn;

public class cTransferProjectStandarts : ToolStandIn;

public class cLoadAnnotationSymbols : ToolStandIn;

public class cEHelp : ToolStandIn
{
    /// <summary>The stand-in's help is the project's README.</summary>
    public static string GetHelpURL() => "README.md";
}

public class cAbout : ToolStandIn;
