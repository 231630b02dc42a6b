namespace J2534_1Tool_0500
{
    partial class FormConFlags
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetupCheckBox(ComponentFactory.Krypton.Toolkit.KryptonCheckBox chk, int index, int x, int y, int width)
        {
            chk.Location = new System.Drawing.Point(x, y);
            chk.Name = "chkBx" + index.ToString("00");
            chk.Size = new System.Drawing.Size(width, 20);
            chk.TabIndex = index;
            chk.Values.Text = "chkBx(" + index + ")";
            chk.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            chk.Enter += new System.EventHandler(this.chkBx_Enter);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConFlags));
            this.chkBx00 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx01 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx02 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx03 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx04 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx05 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx06 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx07 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx15 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx14 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx13 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx12 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx11 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx10 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx09 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx08 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.tbFlags = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSet = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chkBx23 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx22 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx21 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx20 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx19 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx18 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx17 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx16 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx31 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx30 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx29 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx28 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx27 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx26 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx25 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkBx24 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.tbDescription = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.SuspendLayout();
            // column 1: bits 0-7
            SetupCheckBox(this.chkBx00, 0, 12, 36, 69);
            SetupCheckBox(this.chkBx01, 1, 12, 58, 69);
            SetupCheckBox(this.chkBx02, 2, 12, 80, 69);
            SetupCheckBox(this.chkBx03, 3, 12, 102, 69);
            SetupCheckBox(this.chkBx04, 4, 12, 124, 69);
            SetupCheckBox(this.chkBx05, 5, 12, 146, 69);
            SetupCheckBox(this.chkBx06, 6, 12, 168, 69);
            SetupCheckBox(this.chkBx07, 7, 12, 190, 69);
            // column 2: bits 8-15
            SetupCheckBox(this.chkBx15, 15, 136, 190, 76);
            SetupCheckBox(this.chkBx14, 14, 136, 168, 76);
            SetupCheckBox(this.chkBx13, 13, 136, 146, 76);
            SetupCheckBox(this.chkBx12, 12, 136, 124, 76);
            SetupCheckBox(this.chkBx11, 11, 136, 102, 76);
            SetupCheckBox(this.chkBx10, 10, 136, 80, 76);
            SetupCheckBox(this.chkBx09, 9, 136, 58, 69);
            SetupCheckBox(this.chkBx08, 8, 136, 36, 69);
            // 
            // tbFlags
            // 
            this.tbFlags.Location = new System.Drawing.Point(445, 294);
            this.tbFlags.Name = "tbFlags";
            this.tbFlags.Size = new System.Drawing.Size(86, 20);
            this.tbFlags.TabIndex = 32;
            this.tbFlags.Text = "txtFlags";
            this.tbFlags.TextChanged += new System.EventHandler(this.tbFlags_TextChanged);
            this.tbFlags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbFlags_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(613, 289);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 25);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Values.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(537, 289);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(70, 25);
            this.btnSet.TabIndex = 33;
            this.btnSet.Values.Text = "Set";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // column 3: bits 16-23
            SetupCheckBox(this.chkBx23, 23, 304, 190, 76);
            SetupCheckBox(this.chkBx22, 22, 304, 168, 76);
            SetupCheckBox(this.chkBx21, 21, 304, 146, 76);
            SetupCheckBox(this.chkBx20, 20, 304, 124, 76);
            SetupCheckBox(this.chkBx19, 19, 304, 102, 76);
            SetupCheckBox(this.chkBx18, 18, 304, 80, 76);
            SetupCheckBox(this.chkBx17, 17, 304, 58, 76);
            SetupCheckBox(this.chkBx16, 16, 304, 36, 76);
            // column 4: bits 24-31
            SetupCheckBox(this.chkBx31, 31, 513, 190, 76);
            SetupCheckBox(this.chkBx30, 30, 513, 168, 76);
            SetupCheckBox(this.chkBx29, 29, 513, 146, 76);
            SetupCheckBox(this.chkBx28, 28, 513, 124, 76);
            SetupCheckBox(this.chkBx27, 27, 513, 102, 76);
            SetupCheckBox(this.chkBx26, 26, 513, 80, 76);
            SetupCheckBox(this.chkBx25, 25, 513, 58, 76);
            SetupCheckBox(this.chkBx24, 24, 513, 36, 76);
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(12, 215);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(427, 99);
            this.tbDescription.TabIndex = 35;
            this.tbDescription.Text = "Description";
            // 
            // FormConFlags
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 326);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.chkBx31);
            this.Controls.Add(this.chkBx30);
            this.Controls.Add(this.chkBx29);
            this.Controls.Add(this.chkBx28);
            this.Controls.Add(this.chkBx27);
            this.Controls.Add(this.chkBx26);
            this.Controls.Add(this.chkBx25);
            this.Controls.Add(this.chkBx24);
            this.Controls.Add(this.chkBx23);
            this.Controls.Add(this.chkBx22);
            this.Controls.Add(this.chkBx21);
            this.Controls.Add(this.chkBx20);
            this.Controls.Add(this.chkBx19);
            this.Controls.Add(this.chkBx18);
            this.Controls.Add(this.chkBx17);
            this.Controls.Add(this.chkBx16);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbFlags);
            this.Controls.Add(this.chkBx15);
            this.Controls.Add(this.chkBx14);
            this.Controls.Add(this.chkBx13);
            this.Controls.Add(this.chkBx12);
            this.Controls.Add(this.chkBx11);
            this.Controls.Add(this.chkBx10);
            this.Controls.Add(this.chkBx09);
            this.Controls.Add(this.chkBx08);
            this.Controls.Add(this.chkBx07);
            this.Controls.Add(this.chkBx06);
            this.Controls.Add(this.chkBx05);
            this.Controls.Add(this.chkBx04);
            this.Controls.Add(this.chkBx03);
            this.Controls.Add(this.chkBx02);
            this.Controls.Add(this.chkBx01);
            this.Controls.Add(this.chkBx00);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormConFlags";
            this.Text = "Connect Flags";
            this.Load += new System.EventHandler(this.FormConFlags_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx00;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx01;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx02;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx03;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx04;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx05;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx06;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx07;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx15;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx14;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx13;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx12;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx11;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx10;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx09;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx08;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbFlags;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSet;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx23;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx22;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx21;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx20;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx19;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx18;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx17;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx16;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx31;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx30;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx29;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx28;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx27;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx26;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx25;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkBx24;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbDescription;
    }
}
