/*
 * Acts as a do-nothing cut precollector: it ignores the element and faces it is given and hands
 * back its own Cuts list, which stays empty unless a caller fills it.
 */
using System.Collections.Generic;
using TelnoFen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TelnoFen.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using TelnoFen.GeometryAnalyzer.Models;

namespace TelnoFen.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

    /// <summary>
    /// Returns the same list instance on every call, so a caller that changes the result also
    /// changes Cuts.
    /// </summary>
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Erstelle keine entsprechenden Schnitte
        return Cuts;
    }
}
