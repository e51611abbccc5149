/*
 * Contract for turning DimensionInfo entries, given a dimensioning type and a priority item type,
 * into extended text-note records.
 */
using TelnoFen.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using TelnoFen.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using TelnoFen.WorkshopDrawings.TextNote.Persistance;

namespace TelnoFen.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments;

public interface ITextNotePlacer
{
    List<TextNoteExtendedInfo> CreateTextNotes(List<DimensionInfo> all, DimensioningType dimType, DimensionableItemType priorityType);
}
