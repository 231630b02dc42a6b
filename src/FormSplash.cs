/*
 * Builds a fixed-size, non-resizable About dialog. A label shows the tool name with the executing
 * assembly's version appended, and an OK button closes the form.
 */
namespace J2534_1Tool_0500
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Help > About: the program's name and version, closed with its button.
    /// </summary>
    public class FormSplash : Form
    {
        internal Label lblName;
        internal Button btnOk;

        public FormSplash()
        {
            Text = "About";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 110);
            lblName = new Label
            {
                Location = new Point(12, 12),
                Size = new Size(276, 50),
                Text = "J2534-1 Tool v05.00\nVersion " + Assembly.GetExecutingAssembly().GetName().Version
            };
            // With ShowDialog, DialogResult.OK closes the modal form by itself; the Click
            // handler's Close also covers a form opened with Show.
            btnOk = new Button { Text = "OK", Location = new Point(112, 72), DialogResult = DialogResult.OK };
            btnOk.Click += (s, e) => Close();
            Controls.Add(lblName);
            Controls.Add(btnOk);
            // Pressing Enter clicks OK, so the keyboard alone dismisses the dialog.
            AcceptButton = btnOk;
        }
    }
}
