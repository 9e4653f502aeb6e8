/*
 * The start-up settings that newer SDKs generate for Program.Main, written by hand for .NET
 * Framework 4.8: visual styles on and the default text rendering.
 */
namespace GlobalCalendar
{
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            // Draw controls with the system's visual styles.
            Application.EnableVisualStyles();
            // Render text with GDI, as new Windows Forms projects do.
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
