// Stand-in for the smart dimensions tool's wall analysis (not here); this part stays in the add-in, since the form is one partial class.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TelnoFen.Revit.SmartDimensions.Forms;

public partial class FormCategoryShowDataForm
{
    private void GetWallEndsOrConnectingWallsOuterFaces(Wall theOneWall, List<Wall> joinedWalls, DimensionedElement dimTheOneWall,
        ref List<DimensionedElement> dimensionElements, Line? myLine, XYZ? oneStart, XYZ? oneEnd, List<Wall> masterWalls)
    {
    }
}
