using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

static class Session
{
    /// <summary>A UI application whose active document is an empty project titled P.</summary>
    public static UIApplication UiApp(Document doc = null) => new UIApplication(new UIDocument(doc ?? new Document("P")));

    /// <summary>What the action prints, with the input given on standard input.</summary>
    public static string Output(Action action, string input = "")
    {
        var (output, oldOut, oldIn) = (new StringWriter(), Console.Out, Console.In);
        Console.SetOut(output);
        Console.SetIn(new StringReader(input));
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(oldOut);
            Console.SetIn(oldIn);
        }
        return output.ToString().Replace("[TaskDialog] ", "").Trim();
    }
}
