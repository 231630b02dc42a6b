namespace J2534_1Tool_0500
{
    partial class FormLogConFlags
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogConFlags));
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
            // 
            // chkBx00
            // 
            this.chkBx00.Location = new System.Drawing.Point(12, 36);
            this.chkBx00.Name = "chkBx00";
            this.chkBx00.Size = new System.Drawing.Size(69, 20);
            this.chkBx00.TabIndex = 0;
            this.chkBx00.Values.Text = "chkBx(0)";
            this.chkBx00.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx00.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx01
            // 
            this.chkBx01.Location = new System.Drawing.Point(12, 58);
            this.chkBx01.Name = "chkBx01";
            this.chkBx01.Size = new System.Drawing.Size(69, 20);
            this.chkBx01.TabIndex = 1;
            this.chkBx01.Values.Text = "chkBx(1)";
            this.chkBx01.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx01.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx02
            // 
            this.chkBx02.Location = new System.Drawing.Point(12, 80);
            this.chkBx02.Name = "chkBx02";
            this.chkBx02.Size = new System.Drawing.Size(69, 20);
            this.chkBx02.TabIndex = 2;
            this.chkBx02.Values.Text = "chkBx(2)";
            this.chkBx02.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx02.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx03
            // 
            this.chkBx03.Location = new System.Drawing.Point(12, 102);
            this.chkBx03.Name = "chkBx03";
            this.chkBx03.Size = new System.Drawing.Size(69, 20);
            this.chkBx03.TabIndex = 3;
            this.chkBx03.Values.Text = "chkBx(3)";
            this.chkBx03.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx03.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx04
            // 
            this.chkBx04.Location = new System.Drawing.Point(12, 124);
            this.chkBx04.Name = "chkBx04";
            this.chkBx04.Size = new System.Drawing.Size(69, 20);
            this.chkBx04.TabIndex = 4;
            this.chkBx04.Values.Text = "chkBx(4)";
            this.chkBx04.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx04.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx05
            // 
            this.chkBx05.Location = new System.Drawing.Point(12, 146);
            this.chkBx05.Name = "chkBx05";
            this.chkBx05.Size = new System.Drawing.Size(69, 20);
            this.chkBx05.TabIndex = 5;
            this.chkBx05.Values.Text = "chkBx(5)";
            this.chkBx05.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx05.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx06
            // 
            this.chkBx06.Location = new System.Drawing.Point(12, 168);
            this.chkBx06.Name = "chkBx06";
            this.chkBx06.Size = new System.Drawing.Size(69, 20);
            this.chkBx06.TabIndex = 6;
            this.chkBx06.Values.Text = "chkBx(6)";
            this.chkBx06.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx06.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx07
            // 
            this.chkBx07.Location = new System.Drawing.Point(12, 190);
            this.chkBx07.Name = "chkBx07";
            this.chkBx07.Size = new System.Drawing.Size(69, 20);
            this.chkBx07.TabIndex = 7;
            this.chkBx07.Values.Text = "chkBx(7)";
            this.chkBx07.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx07.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx15
            // 
            this.chkBx15.Location = new System.Drawing.Point(136, 190);
            this.chkBx15.Name = "chkBx15";
            this.chkBx15.Size = new System.Drawing.Size(76, 20);
            this.chkBx15.TabIndex = 15;
            this.chkBx15.Values.Text = "chkBx(15)";
            this.chkBx15.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx15.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx14
            // 
            this.chkBx14.Location = new System.Drawing.Point(136, 168);
            this.chkBx14.Name = "chkBx14";
            this.chkBx14.Size = new System.Drawing.Size(76, 20);
            this.chkBx14.TabIndex = 14;
            this.chkBx14.Values.Text = "chkBx(14)";
            this.chkBx14.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx14.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx13
            // 
            this.chkBx13.Location = new System.Drawing.Point(136, 146);
            this.chkBx13.Name = "chkBx13";
            this.chkBx13.Size = new System.Drawing.Size(76, 20);
            this.chkBx13.TabIndex = 13;
            this.chkBx13.Values.Text = "chkBx(13)";
            this.chkBx13.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx13.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx12
            // 
            this.chkBx12.Location = new System.Drawing.Point(136, 124);
            this.chkBx12.Name = "chkBx12";
            this.chkBx12.Size = new System.Drawing.Size(76, 20);
            this.chkBx12.TabIndex = 12;
            this.chkBx12.Values.Text = "chkBx(12)";
            this.chkBx12.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx12.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx11
            // 
            this.chkBx11.Location = new System.Drawing.Point(136, 102);
            this.chkBx11.Name = "chkBx11";
            this.chkBx11.Size = new System.Drawing.Size(76, 20);
            this.chkBx11.TabIndex = 11;
            this.chkBx11.Values.Text = "chkBx(11)";
            this.chkBx11.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx11.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx10
            // 
            this.chkBx10.Location = new System.Drawing.Point(136, 80);
            this.chkBx10.Name = "chkBx10";
            this.chkBx10.Size = new System.Drawing.Size(76, 20);
            this.chkBx10.TabIndex = 10;
            this.chkBx10.Values.Text = "chkBx(10)";
            this.chkBx10.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx10.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx09
            // 
            this.chkBx09.Location = new System.Drawing.Point(136, 58);
            this.chkBx09.Name = "chkBx09";
            this.chkBx09.Size = new System.Drawing.Size(69, 20);
            this.chkBx09.TabIndex = 9;
            this.chkBx09.Values.Text = "chkBx(9)";
            this.chkBx09.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx09.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx08
            // 
            this.chkBx08.Location = new System.Drawing.Point(136, 36);
            this.chkBx08.Name = "chkBx08";
            this.chkBx08.Size = new System.Drawing.Size(69, 20);
            this.chkBx08.TabIndex = 8;
            this.chkBx08.Values.Text = "chkBx(8)";
            this.chkBx08.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx08.Enter += new System.EventHandler(this.chkBx_Enter);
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
            // 
            // chkBx23
            // 
            this.chkBx23.Location = new System.Drawing.Point(304, 190);
            this.chkBx23.Name = "chkBx23";
            this.chkBx23.Size = new System.Drawing.Size(76, 20);
            this.chkBx23.TabIndex = 23;
            this.chkBx23.Values.Text = "chkBx(23)";
            this.chkBx23.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx23.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx22
            // 
            this.chkBx22.Location = new System.Drawing.Point(304, 168);
            this.chkBx22.Name = "chkBx22";
            this.chkBx22.Size = new System.Drawing.Size(76, 20);
            this.chkBx22.TabIndex = 22;
            this.chkBx22.Values.Text = "chkBx(22)";
            this.chkBx22.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx22.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx21
            // 
            this.chkBx21.Location = new System.Drawing.Point(304, 146);
            this.chkBx21.Name = "chkBx21";
            this.chkBx21.Size = new System.Drawing.Size(76, 20);
            this.chkBx21.TabIndex = 21;
            this.chkBx21.Values.Text = "chkBx(21)";
            this.chkBx21.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx21.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx20
            // 
            this.chkBx20.Location = new System.Drawing.Point(304, 124);
            this.chkBx20.Name = "chkBx20";
            this.chkBx20.Size = new System.Drawing.Size(76, 20);
            this.chkBx20.TabIndex = 20;
            this.chkBx20.Values.Text = "chkBx(20)";
            this.chkBx20.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx20.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx19
            // 
            this.chkBx19.Location = new System.Drawing.Point(304, 102);
            this.chkBx19.Name = "chkBx19";
            this.chkBx19.Size = new System.Drawing.Size(76, 20);
            this.chkBx19.TabIndex = 19;
            this.chkBx19.Values.Text = "chkBx(19)";
            this.chkBx19.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx19.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx18
            // 
            this.chkBx18.Location = new System.Drawing.Point(304, 80);
            this.chkBx18.Name = "chkBx18";
            this.chkBx18.Size = new System.Drawing.Size(76, 20);
            this.chkBx18.TabIndex = 18;
            this.chkBx18.Values.Text = "chkBx(18)";
            this.chkBx18.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx18.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx17
            // 
            this.chkBx17.Location = new System.Drawing.Point(304, 58);
            this.chkBx17.Name = "chkBx17";
            this.chkBx17.Size = new System.Drawing.Size(76, 20);
            this.chkBx17.TabIndex = 17;
            this.chkBx17.Values.Text = "chkBx(17)";
            this.chkBx17.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx17.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx16
            // 
            this.chkBx16.Location = new System.Drawing.Point(304, 36);
            this.chkBx16.Name = "chkBx16";
            this.chkBx16.Size = new System.Drawing.Size(76, 20);
            this.chkBx16.TabIndex = 16;
            this.chkBx16.Values.Text = "chkBx(16)";
            this.chkBx16.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx16.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx31
            // 
            this.chkBx31.Location = new System.Drawing.Point(513, 190);
            this.chkBx31.Name = "chkBx31";
            this.chkBx31.Size = new System.Drawing.Size(76, 20);
            this.chkBx31.TabIndex = 31;
            this.chkBx31.Values.Text = "chkBx(31)";
            this.chkBx31.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx31.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx30
            // 
            this.chkBx30.Location = new System.Drawing.Point(513, 168);
            this.chkBx30.Name = "chkBx30";
            this.chkBx30.Size = new System.Drawing.Size(76, 20);
            this.chkBx30.TabIndex = 30;
            this.chkBx30.Values.Text = "chkBx(30)";
            this.chkBx30.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx30.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx29
            // 
            this.chkBx29.Location = new System.Drawing.Point(513, 146);
            this.chkBx29.Name = "chkBx29";
            this.chkBx29.Size = new System.Drawing.Size(76, 20);
            this.chkBx29.TabIndex = 29;
            this.chkBx29.Values.Text = "chkBx(29)";
            this.chkBx29.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx29.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx28
            // 
            this.chkBx28.Location = new System.Drawing.Point(513, 124);
            this.chkBx28.Name = "chkBx28";
            this.chkBx28.Size = new System.Drawing.Size(76, 20);
            this.chkBx28.TabIndex = 28;
            this.chkBx28.Values.Text = "chkBx(28)";
            this.chkBx28.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx28.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx27
            // 
            this.chkBx27.Location = new System.Drawing.Point(513, 102);
            this.chkBx27.Name = "chkBx27";
            this.chkBx27.Size = new System.Drawing.Size(76, 20);
            this.chkBx27.TabIndex = 27;
            this.chkBx27.Values.Text = "chkBx(27)";
            this.chkBx27.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx27.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx26
            // 
            this.chkBx26.Location = new System.Drawing.Point(513, 80);
            this.chkBx26.Name = "chkBx26";
            this.chkBx26.Size = new System.Drawing.Size(76, 20);
            this.chkBx26.TabIndex = 26;
            this.chkBx26.Values.Text = "chkBx(26)";
            this.chkBx26.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx26.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx25
            // 
            this.chkBx25.Location = new System.Drawing.Point(513, 58);
            this.chkBx25.Name = "chkBx25";
            this.chkBx25.Size = new System.Drawing.Size(76, 20);
            this.chkBx25.TabIndex = 25;
            this.chkBx25.Values.Text = "chkBx(25)";
            this.chkBx25.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx25.Enter += new System.EventHandler(this.chkBx_Enter);
            // 
            // chkBx24
            // 
            this.chkBx24.Location = new System.Drawing.Point(513, 36);
            this.chkBx24.Name = "chkBx24";
            this.chkBx24.Size = new System.Drawing.Size(76, 20);
            this.chkBx24.TabIndex = 24;
            this.chkBx24.Values.Text = "chkBx(24)";
            this.chkBx24.CheckedChanged += new System.EventHandler(this.chkBx_CheckedChanged);
            this.chkBx24.Enter += new System.EventHandler(this.chkBx_Enter);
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
            // FormLogConFlags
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
            this.Name = "FormLogConFlags";
            this.Text = "Logical Connect Flags";
            this.Load += new System.EventHandler(this.FormLogConFlags_Load);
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
