using Control = System.Windows.Forms.Control;
using Ac.Mui;
using Autodesk.Revit.DB;
using TelnoFen.BimCore.Services.ElementProviders;
using TelnoFen.ElementExtentions.StorageClasses;
using TelnoFen.Geometry;
using TelnoFen.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using TelnoFen.Revit.Extentions.Calculate.Heating;
using TelnoFen.Revit.Extentions.Common.Controls;
using TelnoFen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using TelnoFen.Revit.FramingDimensioning.BusinessLogic.Measure;
using TelnoFen.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using TelnoFen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TelnoFen.Revit.InsertExtensions.Model;
using TelnoFen.Revit.InsertExtensions.Searching.ElementSearchers;
using TelnoFen.SmartBrowser.Mui;
using TelnoFen.SplitExtentions.HelperClasses;

public class PartsTests
{
    private static Line Line(double x1, double y1, double z1, double x2, double y2, double z2) =>
        Autodesk.Revit.DB.Line.CreateBound(new XYZ(x1, y1, z1), new XYZ(x2, y2, z2));

    [Fact]
    public void LineComparerTellsLinesByTheirEndPointsInOrder()
    {
        var comparer = new LineComparer();
        Line line = Line(0, 0, 0, 10, 0, 0), same = Line(0, 0, 0, 10, 0, 0), reversed = Line(10, 0, 0, 0, 0, 0);

        Assert.True(comparer.Equals(line, same));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
        Assert.False(comparer.Equals(line, reversed));
        Assert.NotEqual(comparer.GetHashCode(line), comparer.GetHashCode(reversed));
    }

    [Fact]
    public void ParallelLinesAreEqualWhicheverWayTheyPoint()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        Line line = Line(0, 0, 0, 1, 1, 0), opposite = Line(5, 5, 5, 2, 2, 5);

        Assert.True(comparer.Equals(line, opposite));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
        Assert.False(comparer.Equals(line, Line(0, 0, 0, 1, 0, 0)));
    }

    [Fact]
    public void MeasurementMovesItsLineParallelThroughThePoint()
    {
        var measurement = new MeasurementBase { MeasureLine = Line(0, 0, 0, 10, 0, 0) };

        measurement.MoveTo(new XYZ(3, 5, 1));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 5, 1)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(10, 5, 1)));
    }

    [Fact]
    public void OnlyASlopedMeasurementIsSloped()
    {
        var measurement = new MeasurementBase();
        Assert.False(measurement.IsSlopedStrFraming());

        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }

    [Fact]
    public void InsertedElementDataDeletesTheFirstMatchByUniqueIdAndRecreatesItsList()
    {
        var data = new InsertedElementData();
        Element host = new Wall(), first = new FamilySymbol(), other = new FamilySymbol(), again = new FamilySymbol { UniqueId = first.UniqueId };
        data.AddItem(host, first);
        data.AddItem(host, other);
        data.AddItem(host, again);

        data.Delete(new FamilySymbol { UniqueId = first.UniqueId });

        Assert.Equal([other, again], data.Items.Select(item => item.InsertedElement));

        data.Items = null;
        data.AddItem(host, first);
        Assert.Single(data.Items);
    }

    [Fact]
    public void ElementsProviderOfTypeProvidesOnlyElementsOfItsType()
    {
        var doc = new Document("P");
        Element wall = new Wall(), view = new View(), otherWall = new Wall();
        doc.Elements.AddRange([wall, view, otherWall]);

        Assert.Equal([wall, otherWall], new ElementsProviderOfType(typeof(Wall)).Provide(doc));
    }

    private class Searcher : IElementSearcher
    {
        public int Searches;

        public IEnumerable<Tuple<Element, Transform>> Search()
        {
            Searches++;
            return [Tuple.Create(new Element(), new Transform())];
        }
    }

    private class Finder(IElementSearcher searcher) : CachedIntersectionFinder(new ElementHost(), new SDRule(), searcher)
    {
        public object Full(Line line) => GetIntesectingElements(line, [], []);

        public object Light() => GetIntersectingElementsLight();
    }

    [Fact]
    public void CachedIntersectionFinderSearchesEachKindOnce()
    {
        var searcher = new Searcher();
        var finder = new Finder(searcher);

        object full = finder.Full(Line(0, 0, 0, 1, 0, 0));
        Assert.Same(full, finder.Full(Line(5, 5, 5, 6, 6, 6)));
        Assert.Equal(1, searcher.Searches);

        Assert.Same(finder.Light(), finder.Light());
        Assert.Equal(2, searcher.Searches);
    }

    [Fact]
    public void GroupNamesAreTranslatedForAnotherLanguageOnly()
    {
        string[] groups = ["Identity Data", "Other", "Graphics", "Constraints"];
        Assert.Equal(groups, groups.Select(ListViewFieldsTranslation.TranslateGroupField));

        Localization.Language = "de";
        try
        {
            Assert.Equal(["Identity Data.", "Other.", "Graphics.", "Constraints"], groups.Select(ListViewFieldsTranslation.TranslateGroupField));
        }
        finally
        {
            Localization.Language = "en";
        }
    }

    [Fact]
    public void FieldsSortByTheirDefaultIndex()
    {
        var fields = new List<ListViewFieldsOrderListClass> { new(null, 0, 2, true), new(null, 1, 0, false), new(null, 2, 1, true) };

        fields.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal([0, 1, 2], fields.Select(field => field.defaultIndex));
    }

    [Fact]
    public void LocalizedDescriptionWrapsTheTextInPrefixAndPostfix()
    {
        Assert.Equal("[Length]", new LocalizedAttributeSplitExtensions("labelLength", "Length", "[", "]").Description);
    }

    [Fact]
    public void SmartBrowserMuiAnswersItsDefaultsAndSetsTheTextsOfAControlTree()
    {
        Assert.Equal("Browser", SmartBrowserMui.GetString("labelBrowser", "Browser"));
        Assert.Equal("", SmartBrowserMui.GetString("labelBrowser"));
        Assert.Equal("3 of 5", SmartBrowserMui.GetString("{0} of {1}", [3, 5]));

        var child = new Control { Text = "labelChild" };
        var container = new Control { Text = "labelContainer" };
        container.Controls.Add(new Control { Controls = { child } });
        SmartBrowserMui.SetControlsText(container);

        Assert.Equal(["labelContainer", "labelChild"], new[] { container.Text, child.Text });
    }

    [Fact]
    public void RadiatorSymbolInfoTellsItsSymbolPowerAndLength()
    {
        var symbol = new FamilySymbol { Id = new ElementId(42) };

        Assert.Equal("symbolId=42;Power=1200;Length=600", new RadiatorSymbolInfo(symbol, 1200, 600).ToString());
    }

    [Fact]
    public void CutsPrecollectorEmptyHandsBackItsOwnList()
    {
        var collector = new CutsPrecollectorEmpty();

        Assert.Same(collector.Cuts, collector.CollectPossibleCuts(null, null));
    }
}
