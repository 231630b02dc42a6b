namespace J2534_1Tool_0500
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for features such as the clipboard and
        /// drag and drop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormMain());
        }
    }
}
