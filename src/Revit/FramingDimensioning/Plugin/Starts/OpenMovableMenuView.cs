// Stand-in for the suite's movable menu window (WPF, which does not run here): it lists the menu on the console and runs the entries chosen on standard input, a number a line.
using Autodesk.Revit.UI;
using TelnoFen.Revit.FramingDimensioning.Plugin.Providers;

namespace TelnoFen.Revit.FramingDimensioning.Plugin.Starts
{
    public class OpenMovableMenuView
    {
        /// <summary>
        /// An empty line or the end of input closes the menu and disposes its view model.
        /// </summary>
        public Result Start(UIApplication uiApp, IMovableMenuViewMainVM viewModel)
        {
            var actions = viewModel.CreateTaskActions().ToList();
            Console.WriteLine($"Menu: {viewModel.Title}");
            for (int i = 0; i < actions.Count; i++)
                Console.WriteLine($"  {i + 1}. {actions[i].Text} [group {actions[i].Group}] {actions[i].Tooltip.Text}");

            string line;
            while (!string.IsNullOrWhiteSpace(line = Console.ReadLine()))
            {
                if (int.TryParse(line, out int number) && number >= 1 && number <= actions.Count)
                    actions[number - 1].Action(uiApp);
                else
                    Console.WriteLine($"No entry {line.Trim()}");
            }

            (viewModel as IDisposable)?.Dispose();
            Console.WriteLine($"Menu closed: {viewModel.Title}");
            return Result.Succeeded;
        }
    }
}
