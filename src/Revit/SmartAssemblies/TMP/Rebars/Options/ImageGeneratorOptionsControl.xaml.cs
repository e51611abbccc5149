namespace TelnoFen.Revit.SmartAssemblies.TMP.Rebars.Options
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ImageGeneratorOptionsControl.xaml.
    /// </summary>
    public partial class ImageGeneratorOptionsControl : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImageGeneratorOptionsControl"/> class.
        /// </summary>
        public ImageGeneratorOptionsControl()
        {
            // Loads the paired XAML markup into this control; without it, nothing declared there
            // is applied.
            this.InitializeComponent();
        }
    }
}
