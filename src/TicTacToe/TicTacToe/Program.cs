using System;
using System.Windows.Forms;

namespace TicTacToe
{
    /// <summary>
    /// Application.Run returns only once GameForm is closed.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Open the main window
            Application.Run(new GameForm());
        }
    }
}
