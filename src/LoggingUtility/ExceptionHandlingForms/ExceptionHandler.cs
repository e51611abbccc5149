using System.Windows.Forms;

namespace TelnoFen.LoggingUtility.ExceptionHandlingForms;

public static class ExceptionHandler
{
    /// <summary>
    /// Shows the exception's details, its inner exceptions and stack included.
    /// </summary>
    public static void Show(Exception ex)
    {
        MessageBox.Show(ex.ToString(), ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
