/*
 * Forwards a wall, its joined walls and a dimension line to
 * GetWallEndsOrConnectingWallsOuterFaces, moving the start point after the line and passing the
 * element list by reference.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.DB;

namespace TelnoFen.Revit.SmartDimensions.Forms;

public partial class FormCategoryShowDataForm : System.Windows.Forms.Form
{
    private void GetTheOneWallEndsOrConnectingWallsOuterFaces(
        Wall? theOneWall,
        List<Wall> joinedWalls,
        DimensionedElement? dimTheOneWall,
        XYZ? oneStart,
        List<DimensionedElement> dimensionElements,
        Line? myLine,
        XYZ? oneEnd,
        List<Wall> masterWalls)
    {
        // The ! operators only silence nullability warnings, so a null wall or dimensioned element
        // is passed on unchecked.
        GetWallEndsOrConnectingWallsOuterFaces(
            theOneWall!,
            joinedWalls,
            dimTheOneWall!,
            ref dimensionElements, myLine, oneStart, oneEnd, masterWalls);
    }
}
