/*
 * WPF user control defined by its XAML markup; the code-behind adds no logic.
 */
using System.Windows;
using System.Windows.Controls;

using TelnoFen.Common;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TelnoFen.Revit.SmartTags.Views
{
    /// <summary>
    ///     Interaction logic for TagType.xaml
    /// </summary>
    public partial class TagType : System.Windows.Controls.UserControl
    {
        public TagType()
        {
            // Loads the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
