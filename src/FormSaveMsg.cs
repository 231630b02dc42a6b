namespace J2534_1Tool_0500
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shown while a long message list is written to a file.
    /// </summary>
    public class FormSaveMsg : Form
    {
        public ProgressBar progBar;

        public FormSaveMsg()
        {
            Text = "Saving messages";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 40);
            progBar = new ProgressBar { Location = new Point(10, 10), Size = new Size(280, 20) };
            Controls.Add(progBar);
        }
    }
}
