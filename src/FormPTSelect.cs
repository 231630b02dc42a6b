/*
 * Lets the user set a timeout, threshold and select type, check channels of a J2534Device, and run
 * PTSelect on them. The caller must set jDevice before the form loads, or the form closes itself.
 * Load fills the list with each physical channel followed by its logical channels and records each
 * uID's channel id in channelIDs. Run builds an SChannelSet from the checked items, passes it by
 * ref to PTSelect, then rewrites every check from the returned channel list.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace J2534_1Tool_0500
{
	public partial class FormPTSelect : Form
	{
		/// <summary>
		/// Maps each list item's uID text to its channel id, so the results loop can match items to
		/// returned ids.
		/// </summary>
		private Dictionary<string, uint> channelIDs;
		internal J2534Device jDevice;

		// constructor
		public FormPTSelect()
		{
			InitializeComponent();
			this.StartPosition = FormStartPosition.CenterParent;
		}

		// form load
		private void FormPTSelect_Load(object sender, EventArgs e)
		{
			//don't show if device is null
			if (jDevice == null) { this.Close(); return; }

			// channel lookup
			channelIDs = new Dictionary<string, uint>();

			// hide lbl
			lblComplete.Visible = false;
			
			// default to these numbers
			tbTimeout.Text = "1000";
			tbThresh.Text = "1";

			// populate select type box
			cboSType.DataSource = Enum.GetValues(typeof(SelectType)).Cast<SelectType>().ToList();

			//loop through device channels
			foreach (J2534ChannelPhysical PhysicalChannel in jDevice.channels)
			{
				if (PhysicalChannel != null)
				{
					clbChannels.Items.Add(createListItem(PhysicalChannel.uID));
					// Dictionary.Add throws on a repeated uID, so each channel's uID must be
					// unique.
					channelIDs.Add(PhysicalChannel.uID, PhysicalChannel.channelId);

					foreach (J2534ChannelLogical LogicalChannel in PhysicalChannel.logicalChannels)
					{
						if (LogicalChannel != null)
						{
							clbChannels.Items.Add(createListItem(LogicalChannel.uID));
							channelIDs.Add(LogicalChannel.uID, LogicalChannel.channelId);
						}
					}
				}
			}

			//select first channel
			if (clbChannels.Items.Count > 0) { clbChannels.SelectedIndex = 0; }

		}

		#region "Create List Item"

		// createListItem
		private object createListItem(string uID) {
			// create list item
			KryptonListItem listItem = new KryptonListItem();
			// The uID is the lookup key that both btnRun_Click and channelIDs use.
			listItem.ShortText = uID;
			return listItem;
		}

		#endregion

		#region "Button Handlers"

		// btnClose_Click
		private void btnClose_Click(object sender, EventArgs e)
		{
			//close form
			this.Close();
		}

		// btnRun_Click
		private void btnRun_Click(object sender, EventArgs e)
		{
			try
			{
				lblComplete.Visible = false;

				//set defaults and read fields
				if (tbTimeout.Text == "") { tbTimeout.Text = "1000"; }
				// An empty field is refilled with its default, so the box shows the value actually
				// used.
				uint timeout = TextCleanup.ConvertFieldToDecUint(tbTimeout.Text);
				if (tbThresh.Text == "") { tbThresh.Text = "1"; }
				uint threshold = TextCleanup.ConvertFieldToDecUint(tbThresh.Text);
				SelectType selt = (SelectType)cboSType.SelectedItem;

				//setup ptselect struct
				SChannelSet s = new SChannelSet();
				s.channelThreshold = threshold;
				foreach (KryptonListItem item in clbChannels.CheckedItems)
				{
					// Checked items are resolved through jDevice.GetChannel, not channelIDs.
					s.channelList.Add((int)jDevice.GetChannel(item.ShortText).channelId);
				}
				s.channelCount = (uint) s.channelList.Count;

				//do action
				jDevice.PTSelect(ref s, timeout, selt);

				//check boxes
				for (int i = 0; i < clbChannels.Items.Count; i++)
				{
					// After PTSelect, s.channelList is read as the result: with ids 3 and 5
					// checked and only 5 returned, only 5 stays checked.
					int cID = (int)channelIDs[((KryptonListItem)clbChannels.Items[i]).ShortText];
					if (s.channelList.Contains(cID))
					{
						// SetItemCheckState raises ItemCheck, which hides lblComplete, so the
						// label is shown only after this loop.
						clbChannels.SetItemCheckState(i, CheckState.Checked);
					}
					else
					{
						clbChannels.SetItemCheckState(i, CheckState.Unchecked);
					}

				}

				//show 
				lblComplete.Text = "Channels that received messages are checked";
				lblComplete.Visible = true;

			}
			catch (J2534Exception jex)
			{
				lblComplete.Text = "Error: Check Log Tab for details";
				lblComplete.Visible = true;

				// J2534 errors are logged under the device name; other errors at 320 have no
				// source name.
				LogMain.WriteEntry(jDevice.name, "Error: " + jex.SimpleDescription(), false);
			}
			catch (Exception ex)
			{
				lblComplete.Text = "Error: Check Log Tab for details";
				lblComplete.Visible = true;

				LogMain.WriteEntry("", "Error: " + ex.Message, false);
			}
		}

		#endregion

		#region "Other Handlers"

		// clbChannels_ItemCheck
		private void clbChannels_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// Any change to a check hides the label, since the checks no longer show the last run.
			lblComplete.Visible = false;
		}

		#endregion

	}
}
