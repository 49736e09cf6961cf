using System;
using System.Windows.Forms;

namespace FitnessManager
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            MainWindow mainWindow = new MainWindow();
            // A refused licence or an expired trial closes the window in its constructor.
            if (!mainWindow.IsDisposed)
                Application.Run(mainWindow);
        }
    }
}
