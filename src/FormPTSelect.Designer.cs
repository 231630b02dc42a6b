namespace J2534_1Tool_0500
{
	partial class FormPTSelect
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTimeout = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblThresh = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblSType = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblChannels = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnRun = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.tbTimeout = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.tbThresh = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.cboSType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.clbChannels = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
			this.lblComplete = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			((System.ComponentModel.ISupportInitialize)(this.cboSType)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTimeout
			// 
			this.lblTimeout.Location = new System.Drawing.Point(12, 12);
			this.lblTimeout.Name = "lblTimeout";
			this.lblTimeout.Size = new System.Drawing.Size(58, 20);
			this.lblTimeout.TabIndex = 23;
			this.lblTimeout.Values.Text = "Timeout:";
			// 
			// lblThresh
			// 
			this.lblThresh.Location = new System.Drawing.Point(104, 12);
			this.lblThresh.Name = "lblThresh";
			this.lblThresh.Size = new System.Drawing.Size(67, 20);
			this.lblThresh.TabIndex = 22;
			this.lblThresh.Values.Text = "Threshold:";
			// 
			// lblSType
			// 
			this.lblSType.Location = new System.Drawing.Point(217, 12);
			this.lblSType.Name = "lblSType";
			this.lblSType.Size = new System.Drawing.Size(72, 20);
			this.lblSType.TabIndex = 20;
			this.lblSType.Values.Text = "SelectType:";
			// 
			// lblChannels
			// 
			this.lblChannels.Location = new System.Drawing.Point(12, 66);
			this.lblChannels.Name = "lblChannels";
			this.lblChannels.Size = new System.Drawing.Size(125, 20);
			this.lblChannels.TabIndex = 24;
			this.lblChannels.Values.Text = "Connected Channels:";
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(362, 293);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 25);
			this.btnClose.TabIndex = 19;
			this.btnClose.Values.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnRun
			// 
			this.btnRun.Location = new System.Drawing.Point(281, 293);
			this.btnRun.Name = "btnRun";
			this.btnRun.Size = new System.Drawing.Size(72, 25);
			this.btnRun.TabIndex = 18;
			this.btnRun.Values.Text = "Run";
			this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
			// 
			// tbTimeout
			// 
			this.tbTimeout.Location = new System.Drawing.Point(12, 34);
			this.tbTimeout.Name = "tbTimeout";
			this.tbTimeout.Size = new System.Drawing.Size(77, 20);
			this.tbTimeout.TabIndex = 16;
			this.tbTimeout.Text = "txtTimeout";
			// 
			// tbThresh
			// 
			this.tbThresh.Location = new System.Drawing.Point(104, 34);
			this.tbThresh.Name = "tbThresh";
			this.tbThresh.Size = new System.Drawing.Size(77, 20);
			this.tbThresh.TabIndex = 15;
			this.tbThresh.Text = "txtThresh";
			// 
			// cboSType
			// 
			this.cboSType.DropDownWidth = 121;
			this.cboSType.Location = new System.Drawing.Point(217, 34);
			this.cboSType.Name = "cboSType";
			this.cboSType.Size = new System.Drawing.Size(217, 21);
			this.cboSType.TabIndex = 13;
			this.cboSType.Text = "ComboSelectType";
			// 
			// clbChannels
			// 
			this.clbChannels.CheckOnClick = true;
			this.clbChannels.Location = new System.Drawing.Point(12, 88);
			this.clbChannels.Name = "clbChannels";
			this.clbChannels.Size = new System.Drawing.Size(422, 198);
			this.clbChannels.TabIndex = 25;
			this.clbChannels.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbChannels_ItemCheck);
			// 
			// lblComplete
			// 
			this.lblComplete.Location = new System.Drawing.Point(12, 289);
			this.lblComplete.Name = "lblComplete";
			this.lblComplete.Size = new System.Drawing.Size(259, 20);
			this.lblComplete.TabIndex = 26;
			this.lblComplete.Values.Text = "Channels that received messages are checked";
			// 
			// FormPTSelect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(448, 330);
			this.Controls.Add(this.lblComplete);
			this.Controls.Add(this.clbChannels);
			this.Controls.Add(this.lblTimeout);
			this.Controls.Add(this.lblThresh);
			this.Controls.Add(this.lblSType);
			this.Controls.Add(this.lblChannels);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnRun);
			this.Controls.Add(this.tbTimeout);
			this.Controls.Add(this.tbThresh);
			this.Controls.Add(this.cboSType);
			this.Name = "FormPTSelect";
			this.Text = "PassThruSelect";
			this.Load += new System.EventHandler(this.FormPTSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.cboSType)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTimeout;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblThresh;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblSType;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblChannels;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnRun;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbTimeout;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbThresh;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboSType;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox clbChannels;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblComplete;
	}
}
