/*
 * Looks through this application's open forms for the first whose title equals the given name,
 * sets it maximized or normal, activates it and stops; no match changes nothing.
 */
using System.Windows.Forms;

namespace BrilaLix.hyperDroid.Common.Interop
{
    public class Window
    {
        public static void BringWindowToFront(string windowName, bool maximize)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Text == windowName)
                {
                    form.WindowState = maximize ? FormWindowState.Maximized : FormWindowState.Normal;
                    form.Activate();
                    return;
                }
            }
        }
    }
}
