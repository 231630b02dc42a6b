/*
 * Lays out and wires three pages of the main form: a two-column grid of configuration parameters,
 * an Init page with Fast Init and Five Baud Init panels, and a Funct Msg page of 32 address rows.
 * The one method sets positions, sizes, texts and visual states on control fields that must
 * already hold instances. It adds the Init and Funct Msg children to their containers and
 * subscribes key-press, hover, click and check-change handlers. No value is read or sent here;
 * user input reaches the rest of the program only through those handlers. Handlers are attached
 * with +=, so running the method twice on one form would make every handler fire twice.
 */
namespace J2534_1Tool_0500
{
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    #pragma warning disable CS0105
    #pragma warning restore CS0105
    #pragma warning disable CS0105
    using System.Windows.Forms;
    using System.Xml.Serialization;
    #pragma warning restore CS0105

    public partial class FormMain : Form
    {
        /// <summary>
        /// Each statement dereferences a control field, so a field still null at this point throws
        /// NullReferenceException on its first property. Coordinates are relative to the control's
        /// parent. The configuration controls get positions here but no Controls.Add, while
        /// navInit, the two group-box panels and navFunctMsg receive their children in this method.
        /// Visual order on screen comes from these coordinates, and keyboard order comes from
        /// TabIndex and TabStop, not from the order of the statements.
        /// </summary>
        private void InitializeConfigInitAndFunctMsgPages()
        {
            // Only the key filter is attached to the twelfth parameter box here; its location and
            // size are not set in this method, so it keeps the values it had when it was created.
            // All twelve parameter boxes share TextBox_Config_Hex_KeyPress, so any behaviour that
            // differs per box has to come from the handler's sender argument.
            this.confTbModP11.KeyPress += new KeyPressEventHandler(TextBox_Config_Hex_KeyPress);

            // Value header for the second column of parameters. It sits at x 455, which is 308
            // pixels right of the first column's Value header at 147, the same shift that moves a
            // parameter label from x 17 to 325. Keep the two shifts equal if a column is widened,
            // or the header drifts off its column.
            this.confLblValue2.Location = new Point(455, 11);
            this.confLblValue2.Name = "confLblValue2";
            this.confLblValue2.Size = new Size(44, 20);
            this.confLblValue2.TabIndex = 194;
            this.confLblValue2.TabStop = false;
            this.confLblValue2.Values.Text = "Value:";

            // confLblPar11
            this.confLblPar11.AutoSize = false;
            // confLblPar11 opens the second column. At x 325 with a fixed width of 130, its right
            // edge lands on 455, directly under the second Value header, just as 17 + 130 = 147
            // puts first-column labels under the first header. It shares y 31 with confLblPar00,
            // so both columns start on the same row.
            this.confLblPar11.Location = new System.Drawing.Point(325, 31);
            // The zero right margin, together with the padding of -1 on the left, top and bottom,
            // trims the space around the text. Combined with Far alignment, the name ends as close
            // to the label's right edge as the palette allows, next to the value it describes.
            this.confLblPar11.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.confLblPar11.Name = "confLblPar11";
            this.confLblPar11.Size = new System.Drawing.Size(130, 20);
            this.confLblPar11.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            // With AutoSize off, the label keeps its 130 by 20 size whatever text it is given. Far
            // alignment pushes the text to the right end in a left-to-right layout.
            // EllipsisCharacter trimming cuts text that does not fit the fixed width and ends it
            // with an ellipsis instead of letting it spill into the Value column.
            this.confLblPar11.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.confLblPar11.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            // Parameter labels carry high tab indexes, from 156 to 194, but TabStop false keeps
            // them out of keyboard navigation. Only the modify boxes with indexes 0 to 10 decide
            // where Tab goes in this grid.
            this.confLblPar11.TabIndex = 193;
            this.confLblPar11.TabStop = false;
            this.confLblPar11.Values.Text = "parameterLbl(11)";
            // Every parameter label from P00 to P11 subscribes the same hover handler. Anything
            // that handler shows has to be worked out from the sender, and subscribing again would
            // run it twice per hover.
            this.confLblPar11.MouseHover += new EventHandler(confLbl_MouseHover);

            // First-column modify boxes step down from y 33 (P00) to 305 (P10). Every step is 27
            // pixels except the single 29-pixel step from 60 to 89. At x 236 with width 83, a
            // box's right edge is 319, six pixels left of the second column at 325.
            this.confTbModP10.Location = new Point(236, 305);
            this.confTbModP10.Name = "confTbModP10";
            this.confTbModP10.Size = new Size(83, 23);
            // For P00 through P10, TabIndex equals the parameter number, so Tab walks the first
            // column from top to bottom. A new row needs the next free number here to keep that
            // order.
            this.confTbModP10.TabIndex = 10;
            this.confTbModP10.KeyPress += new KeyPressEventHandler(TextBox_Config_Hex_KeyPress);

            // Each parameter label is placed exactly two pixels above its modify box, here 303
            // against 305. Every row keeps the rule label y = box y − 2, so a row can be moved by
            // changing both values by the same amount.
            this.confLblPar10.AutoSize = false;
            this.confLblPar10.Location = new Point(17, 303);
            this.confLblPar10.Margin = new Padding(3, 3, 0, 3);
            this.confLblPar10.Name = "confLblPar10";
            this.confLblPar10.Size = new Size(130, 20);
            this.confLblPar10.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            // These four palette settings (padding, Far alignment, ellipsis trimming and the zero
            // right margin) are repeated on every parameter label. Changing one label alone makes
            // its text sit differently from its neighbours.
            this.confLblPar10.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            this.confLblPar10.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.confLblPar10.TabIndex = 190;
            this.confLblPar10.TabStop = false;
            this.confLblPar10.Values.Text = "parameterLbl(10)";
            this.confLblPar10.MouseHover += new EventHandler(confLbl_MouseHover);

            // P09's box at y 278 is 251 + 27, one row below P08. Its label at 276 follows the
            // two-pixel offset.
            this.confTbModP09.Location = new Point(236, 278);
            this.confTbModP09.Name = "confTbModP09";
            this.confTbModP09.Size = new Size(83, 23);
            // TabIndex 9 places this box after P08 (8) and before P10 (10) in the tab order.
            this.confTbModP09.TabIndex = 9;
            this.confTbModP09.KeyPress += new KeyPressEventHandler(TextBox_Config_Hex_KeyPress);

            this.confLblPar09.AutoSize = false;
            this.confLblPar09.Location = new Point(17, 276);
            this.confLblPar09.Margin = new Padding(3, 3, 0, 3);
            this.confLblPar09.Name = "confLblPar09";
            this.confLblPar09.Size = new Size(130, 20);
            this.confLblPar09.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar09.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            this.confLblPar09.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.confLblPar09.TabIndex = 187;
            this.confLblPar09.TabStop = false;
            this.confLblPar09.Values.Text = "parameterLbl(9)";
            this.confLblPar09.MouseHover += new EventHandler(confLbl_MouseHover);

            // confTbModP08
            this.confTbModP08.Location = new Point(236, 251);
            // P08's box sits at y 251 = 224 + 27. The label at 249 keeps the same two-pixel
            // offset.
            this.confTbModP08.Name = "confTbModP08";
            this.confTbModP08.Size = new Size(83, 23);
            this.confTbModP08.TabIndex = 8;
            this.confTbModP08.KeyPress += new KeyPressEventHandler(TextBox_Config_Hex_KeyPress);
            // confLblPar08
            this.confLblPar08.AutoSize = false;
            this.confLblPar08.Location = new Point(17, 249);
            this.confLblPar08.Margin = new Padding(3, 3, 0, 3);
            this.confLblPar08.Name = "confLblPar08";
            this.confLblPar08.Size = new Size(130, 20);
            this.confLblPar08.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar08.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            this.confLblPar08.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            // Label tab indexes rise by three per row, from 163 at P01 to 193 at P11, with P00 at
            // 156. Because TabStop is false, these numbers do not affect navigation.
            this.confLblPar08.TabIndex = 184;
            this.confLblPar08.TabStop = false;
            this.confLblPar08.Values.Text = "parameterLbl(8)";
            this.confLblPar08.MouseHover += new EventHandler(confLbl_MouseHover);

            // confTbModP07
            this.confTbModP07.Location = new Point(236, 224);
            this.confTbModP07.Name = "confTbModP07";
            this.confTbModP07.Size = new Size(83, 23);
            this.confTbModP07.TabIndex = 7;
            this.confTbModP07.KeyPress += new KeyPressEventHandler(TextBox_Config_Hex_KeyPress);
            // confLblPar07
            this.confLblPar07.AutoSize = false;
            this.confLblPar07.Location = new Point(17, 222);
            this.confLblPar07.Margin = new Padding(3, 3, 0, 3);
            this.confLblPar07.Name = "confLblPar07";
            this.confLblPar07.Size = new Size(130, 20);
            this.confLblPar07.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar07.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            this.confLblPar07.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.confLblPar07.TabIndex = 181;
            this.confLblPar07.TabStop = false;
            this.confLblPar07.Values.Text = "parameterLbl(7)";
            this.confLblPar07.MouseHover += new EventHandler(confLbl_MouseHover);

            // confTbModP06
            this.confTbModP06.Location = new Point(236, 197);
            this.confTbModP06.Name = "confTbModP06";
            this.confTbModP06.Size = new Size(83, 23);
            this.confTbModP06.TabIndex = 6;
            this.confTbModP06.KeyPress += new KeyPressEventHandler(TextBox_Config_Hex_KeyPress);
            // confLblPar06
            this.confLblPar06.AutoSize = false;
            this.confLblPar06.Location = new Point(17, 195);
            this.confLblPar06.Margin = new Padding(3, 3, 0, 3);
            this.confLblPar06.Name = "confLblPar06";
            this.confLblPar06.Size = new Size(130, 20);
            this.confLblPar06.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar06.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            this.confLblPar06.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.confLblPar06.TabIndex = 178;
            this.confLblPar06.TabStop = false;
            this.confLblPar06.Values.Text = "parameterLbl(6)";
            this.confLblPar06.MouseHover += new EventHandler(confLbl_MouseHover);

            // confTbModP05
            this.confTbModP05.Location = new Point(236, 170);
            this.confTbModP05.Name = "confTbModP05";
            this.confTbModP05.Size = new Size(83, 23);
            this.confTbModP05.TabIndex = 5;
            this.confTbModP05.KeyPress += new KeyPressEventHandler(TextBox_Config_Hex_KeyPress);
            // confLblPar05
            this.confLblPar05.AutoSize = false;
            this.confLblPar05.Location = new Point(17, 168);
            this.confLblPar05.Margin = new Padding(3, 3, 0, 3);
            this.confLblPar05.Name = "confLblPar05";
            this.confLblPar05.Size = new Size(130, 20);
            this.confLblPar05.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar05.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            this.confLblPar05.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.confLblPar05.TabIndex = 175;
            this.confLblPar05.TabStop = false;
            this.confLblPar05.Values.Text = "parameterLbl(5)";
            this.confLblPar05.MouseHover += new EventHandler(confLbl_MouseHover);

            // confTbModP04
            this.confTbModP04.Location = new Point(236, 143);
            this.confTbModP04.Name = "confTbModP04";
            this.confTbModP04.Size = new Size(83, 23);
            this.confTbModP04.TabIndex = 4;
            this.confTbModP04.KeyPress += new KeyPressEventHandler(TextBox_Config_Hex_KeyPress);
            // confLblPar04
            this.confLblPar04.AutoSize = false;
            this.confLblPar04.Location = new Point(17, 141);
            this.confLblPar04.Margin = new Padding(3, 3, 0, 3);
            this.confLblPar04.Name = "confLblPar04";
            this.confLblPar04.Size = new Size(130, 20);
            this.confLblPar04.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar04.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            this.confLblPar04.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.confLblPar04.TabIndex = 172;
            this.confLblPar04.TabStop = false;
            this.confLblPar04.Values.Text = "parameterLbl(4)";
            this.confLblPar04.MouseHover += new EventHandler(confLbl_MouseHover);

            // confTbModP03
            this.confTbModP03.Location = new Point(236, 116);
            this.confTbModP03.Name = "confTbModP03";
            this.confTbModP03.Size = new Size(83, 23);
            this.confTbModP03.TabIndex = 3;
            this.confTbModP03.KeyPress += new KeyPressEventHandler(TextBox_Config_Hex_KeyPress);

            // confLblPar03
            this.confLblPar03.AutoSize = false;
            this.confLblPar03.Location = new Point(17, 114);
            this.confLblPar03.Margin = new Padding(3, 3, 0, 3);
            this.confLblPar03.Name = "confLblPar03";
            this.confLblPar03.Size = new Size(130, 20);
            this.confLblPar03.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar03.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            this.confLblPar03.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.confLblPar03.TabIndex = 169;
            this.confLblPar03.TabStop = false;
            this.confLblPar03.Values.Text = "parameterLbl(3)";
            this.confLblPar03.MouseHover += new EventHandler(confLbl_MouseHover);

            // confTbModP02
            this.confTbModP02.Location = new Point(236, 89);
            this.confTbModP02.Name = "confTbModP02";
            this.confTbModP02.Size = new Size(83, 23);
            this.confTbModP02.TabIndex = 2;
            this.confTbModP02.KeyPress += new KeyPressEventHandler(TextBox_Config_Hex_KeyPress);
            // confLblPar02
            this.confLblPar02.AutoSize = false;
            this.confLblPar02.Location = new Point(17, 87);
            this.confLblPar02.Margin = new Padding(3, 3, 0, 3);
            this.confLblPar02.Name = "confLblPar02";
            this.confLblPar02.Size = new Size(130, 20);
            this.confLblPar02.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar02.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            this.confLblPar02.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.confLblPar02.TabIndex = 166;
            this.confLblPar02.TabStop = false;
            // This text only labels the row until something assigns a new value; at runtime the
            // ellipsis trimming and the hover handler apply to whatever text is assigned.
            this.confLblPar02.Values.Text = "parameterLb(2)";
            this.confLblPar02.MouseHover += new EventHandler(confLbl_MouseHover);

            // confTbModP01
            this.confTbModP01.Location = new Point(236, 60);
            this.confTbModP01.Name = "confTbModP01";
            this.confTbModP01.Size = new Size(83, 23);
            this.confTbModP01.TabIndex = 1;
            this.confTbModP01.KeyPress += new KeyPressEventHandler(TextBox_Config_Hex_KeyPress);
            // confLblPar01
            this.confLblPar01.AutoSize = false;
            this.confLblPar01.Location = new Point(17, 58);
            this.confLblPar01.Margin = new Padding(3, 3, 0, 3);
            this.confLblPar01.Name = "confLblPar01";
            this.confLblPar01.Size = new Size(130, 20);
            this.confLblPar01.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar01.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            this.confLblPar01.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.confLblPar01.TabIndex = 163;
            this.confLblPar01.TabStop = false;
            this.confLblPar01.Values.Text = "parameterLbl(1)";
            this.confLblPar01.MouseHover += new EventHandler(confLbl_MouseHover);

            // confLblPName1
            this.confLblPName1.Location = new Point(42, 11);
            this.confLblPName1.Name = "confLblPName1";
            this.confLblPName1.Size = new Size(105, 20);
            this.confLblPName1.TabIndex = 162;
            this.confLblPName1.TabStop = false;
            this.confLblPName1.Values.Text = "Parameter Name:";

            // confLblModify1
            this.confLblModify1.Location = new Point(236, 11);
            this.confLblModify1.Name = "confLblModify1";
            this.confLblModify1.Size = new Size(52, 20);
            this.confLblModify1.TabIndex = 159;
            this.confLblModify1.TabStop = false;
            this.confLblModify1.Values.Text = "Modify:";

            // confTbModP00
            this.confTbModP00.Location = new Point(236, 33);
            this.confTbModP00.Name = "confTbModP00";
            this.confTbModP00.Size = new Size(83, 23);
            this.confTbModP00.TabIndex = 0;
            this.confTbModP00.KeyPress += new KeyPressEventHandler(TextBox_Config_Hex_KeyPress);

            // confLblValue1
            this.confLblValue1.Location = new Point(147, 11);
            this.confLblValue1.Name = "confLblValue1";
            this.confLblValue1.Size = new Size(44, 20);
            this.confLblValue1.TabIndex = 157;
            this.confLblValue1.TabStop = false;
            this.confLblValue1.Values.Text = "Value:";

            // confLblPar00
            this.confLblPar00.AutoSize = false;
            this.confLblPar00.Location = new Point(17, 31);
            this.confLblPar00.Margin = new Padding(3, 3, 0, 3);
            this.confLblPar00.Name = "confLblPar00";
            this.confLblPar00.Size = new Size(130, 20);
            this.confLblPar00.StateCommon.Padding = new Padding(-1, -1, 0, -1);
            this.confLblPar00.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            this.confLblPar00.StateCommon.ShortText.Trim = PaletteTextTrim.EllipsisCharacter;
            this.confLblPar00.TabIndex = 156;
            this.confLblPar00.TabStop = false;
            this.confLblPar00.Values.Text = "parameterLbl(0)";
            this.confLblPar00.MouseHover += new EventHandler(confLbl_MouseHover);

            // confCBoDevice
            this.confCBoDevice.DropDownStyle = ComboBoxStyle.DropDownList;
            // DropDownWidth 313 is wider than the 237-pixel box, so the open list can show longer
            // entries without widening the control on the page.
            this.confCBoDevice.DropDownWidth = 313;
            this.confCBoDevice.Location = new Point(214, 414);
            this.confCBoDevice.Name = "confCBoDevice";
            this.confCBoDevice.Size = new Size(237, 21);
            this.confCBoDevice.TabIndex = 24;
            // TabStop false removes the device selector from Tab navigation. The protocol selector
            // below does not set it, so it stays reachable by Tab.
            this.confCBoDevice.TabStop = false;
            // confLblDevice
            this.confLblDevice.Location = new Point(210, 396);
            this.confLblDevice.Name = "confLblDevice";
            this.confLblDevice.Size = new Size(49, 20);
            this.confLblDevice.TabIndex = 60;
            this.confLblDevice.TabStop = false;
            this.confLblDevice.Values.Text = "Device:";
            // confCBoProtocol
            this.confCBoProtocol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.confCBoProtocol.DropDownWidth = 313;
            // The protocol selector starts at x 471 and is 187 wide, ending at 658. The Init
            // page's version starts at 474 with width 184 and ends at the same 658.
            this.confCBoProtocol.Location = new Point(471, 414);
            this.confCBoProtocol.Name = "confCBoProtocol";
            this.confCBoProtocol.Size = new Size(187, 21);
            this.confCBoProtocol.TabIndex = 25;
            // confLblProtocol
            this.confLblProtocol.Location = new Point(468, 396);
            this.confLblProtocol.Name = "confLblProtocol";
            this.confLblProtocol.Size = new Size(59, 20);
            this.confLblProtocol.TabIndex = 58;
            this.confLblProtocol.TabStop = false;
            this.confLblProtocol.Values.Text = "Protocol:";


            // navInit
            this.navInit.AutoHiddenSlideSize = new Size(200, 200);
            // Controls.Add order sets stacking order, with controls added earlier drawn in front
            // where they overlap. These groups end at y 11 + 314 = 325, above the selectors that
            // start at 396, so the order does not change what is visible.
            this.navInit.Controls.Add(this.initGBFI);
            this.navInit.Controls.Add(this.initGB5BI);
            this.navInit.Controls.Add(this.initCBoDevice);
            this.navInit.Controls.Add(this.initLblDevice);
            this.navInit.Controls.Add(this.initCBoProtocol);
            this.navInit.Controls.Add(this.initLblProtocol);

            this.navInit.Flags = 65534;
            this.navInit.LastVisibleSet = true;
            this.navInit.MinimumSize = new Size(50, 50);
            this.navInit.Name = "navInit";
            // The 755 by 444 page size bounds the layout. Selectors at y 414 with height 21 end at
            // 435. The Fast Init group ends at x 362 + 365 = 727, inside the 755 width.
            this.navInit.Size = new Size(755, 444);
            this.navInit.Text = "Init";
            this.navInit.ToolTipTitle = "Page ToolTip";
            // A literal UniqueName gives the page the same identifier on every run. It differs
            // from the one set on navFunctMsg, so the two pages can be told apart by that key.
            this.navInit.UniqueName = "F7053990471448371FB7585BAEBC05FC";

            // initGBFI
            this.initGBFI.Location = new Point(362, 11);
            this.initGBFI.Name = "initGBFI";
            // Children of a Krypton group box go into its Panel, not the group box itself.
            // Coordinates set below for these controls are therefore measured inside the panel,
            // under the heading.
            this.initGBFI.Panel.Controls.Add(this.initFITbRxStatus);
            this.initGBFI.Panel.Controls.Add(this.initFITbRxMsgData);
            this.initGBFI.Panel.Controls.Add(this.initFILblRxStatus);
            this.initGBFI.Panel.Controls.Add(this.initFILblRxMsgData);
            this.initGBFI.Panel.Controls.Add(this.execFIBtnExec);
            this.initGBFI.Panel.Controls.Add(this.initFITbTxFlags);
            this.initGBFI.Panel.Controls.Add(this.initFITbTxMsgData);
            this.initGBFI.Panel.Controls.Add(this.initFILblTxFlags);
            this.initGBFI.Panel.Controls.Add(this.initFILblTxMsgData);
            this.initGBFI.Panel.Controls.Add(this.initFIChkBxRespReq);
            this.initGBFI.Size = new Size(365, 314);
            this.initGBFI.TabIndex = 63;
            this.initGBFI.Values.Heading = "Fast Init";

            // initFITbRxStatus
            this.initFITbRxStatus.Location = new Point(254, 158);
            this.initFITbRxStatus.Margin = new Padding(0, 3, 3, 3);
            this.initFITbRxStatus.Name = "initFITbRxStatus";
            // ReadOnly stops typing and pasting, and the Control system colour makes the box look
            // like output rather than an input field. TabStop false means Tab skips it.
            this.initFITbRxStatus.ReadOnly = true;
            this.initFITbRxStatus.Size = new Size(101, 23);
            this.initFITbRxStatus.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.initFITbRxStatus.TabIndex = 532;
            this.initFITbRxStatus.TabStop = false;
            // initFITbRxMsgData
            this.initFITbRxMsgData.Location = new Point(9, 158);
            // Multiline with a height of 105 lets a long response wrap over several lines in the
            // same 239-pixel width used for the transmit data.
            this.initFITbRxMsgData.Multiline = true;
            this.initFITbRxMsgData.Name = "initFITbRxMsgData";
            this.initFITbRxMsgData.ReadOnly = true;
            this.initFITbRxMsgData.Size = new Size(239, 105);
            this.initFITbRxMsgData.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.initFITbRxMsgData.TabIndex = 12;
            this.initFITbRxMsgData.TabStop = false;
            // initFILblRxStatus
            this.initFILblRxStatus.Location = new Point(254, 139);
            this.initFILblRxStatus.Name = "initFILblRxStatus";
            this.initFILblRxStatus.Size = new Size(65, 20);
            this.initFILblRxStatus.TabIndex = 6;
            this.initFILblRxStatus.TabStop = false;
            this.initFILblRxStatus.Values.Text = "RX Status:";
            // initFILblRxMsgData
            this.initFILblRxMsgData.Location = new Point(9, 139);
            this.initFILblRxMsgData.Name = "initFILblRxMsgData";
            this.initFILblRxMsgData.Size = new Size(117, 20);
            this.initFILblRxMsgData.TabIndex = 5;
            this.initFILblRxMsgData.TabStop = false;
            this.initFILblRxMsgData.Values.Text = "Message Response:";

            // execFIBtnExec
            this.execFIBtnExec.Location = new Point(290, 106);
            this.execFIBtnExec.Name = "execFIBtnExec";
            this.execFIBtnExec.Size = new Size(65, 25);
            // Tab order inside the panel runs from message data (2) to flags (3) to Execute (4).
            // Labels, the response boxes and the checkbox are not tab stops.
            this.execFIBtnExec.TabIndex = 4;
            this.execFIBtnExec.Values.Text = "Execute";
            this.execFIBtnExec.Click += new EventHandler(this.execFIBtnExec_Click);

            // initFITbTxFlags
            this.initFITbTxFlags.ContextMenuStrip = this.fCMnu;
            this.initFITbTxFlags.Location = new Point(254, 26);
            this.initFITbTxFlags.Name = "initFITbTxFlags";
            this.initFITbTxFlags.Size = new Size(101, 23);
            this.initFITbTxFlags.TabIndex = 3;
            this.flagsTT.SetToolTip(this.initFITbTxFlags, "Right Click to Edit Flags");
            // The flags box and the message data box get different key filters (Hex_Field here,
            // Hex_Chars below). Which keys each box accepts is decided in those handlers, so
            // swapping them changes what can be typed.
            this.initFITbTxFlags.KeyPress += new KeyPressEventHandler(this.TextBox_Hex_Field_KeyPress);

            // initFITbTxMsgData
            this.initFITbTxMsgData.Location = new Point(9, 26);
            // The transmit data box is multiline and the same 239 by 105 size as the response box
            // beneath it, keeping the two columns aligned.
            this.initFITbTxMsgData.Multiline = true;
            this.initFITbTxMsgData.Name = "initFITbTxMsgData";
            this.initFITbTxMsgData.Size = new Size(239, 105);
            this.initFITbTxMsgData.TabIndex = 2;
            this.initFITbTxMsgData.KeyPress += new KeyPressEventHandler(this.TextBox_Hex_Chars_KeyPress);

            // initFILblTxFlags
            this.initFILblTxFlags.Location = new Point(254, 7);
            this.initFILblTxFlags.Name = "initFILblTxFlags";
            this.initFILblTxFlags.Size = new Size(57, 20);
            this.initFILblTxFlags.TabIndex = 1;
            this.initFILblTxFlags.TabStop = false;
            this.initFILblTxFlags.Values.Text = "Tx Flags:";
            // initFILblTxMsgData
            this.initFILblTxMsgData.Location = new Point(9, 7);
            this.initFILblTxMsgData.Name = "initFILblTxMsgData";
            this.initFILblTxMsgData.Size = new Size(90, 20);
            this.initFILblTxMsgData.TabIndex = 0;
            this.initFILblTxMsgData.TabStop = false;
            this.initFILblTxMsgData.Values.Text = "Message Data:";
            // initFIChkBxRespReq
            this.initFIChkBxRespReq.Checked = true;
            this.initFIChkBxRespReq.CheckState = CheckState.Checked;
            this.initFIChkBxRespReq.Location = new Point(8, 269);
            this.initFIChkBxRespReq.Name = "initFIChkBxRespReq";
            this.initFIChkBxRespReq.Size = new Size(128, 20);
            this.initFIChkBxRespReq.TabIndex = 6;
            this.initFIChkBxRespReq.TabStop = false;
            this.initFIChkBxRespReq.Values.Text = "Response Required";

            // initGB5BI
            this.initGB5BI.Location = new Point(24, 11);
            this.initGB5BI.Name = "initGB5BI";
            this.initGB5BI.Panel.Controls.Add(this.init5BITbKw2);
            this.initGB5BI.Panel.Controls.Add(this.init5BITbKw1);
            this.initGB5BI.Panel.Controls.Add(this.exec5BIBtnExec);
            this.initGB5BI.Panel.Controls.Add(this.init5BILblKw2);
            this.initGB5BI.Panel.Controls.Add(this.init5BILblKw1);
            this.initGB5BI.Panel.Controls.Add(this.init5BITbECUAddr);
            this.initGB5BI.Panel.Controls.Add(this.init5BILblECUAddr);
            this.initGB5BI.Size = new Size(304, 314);
            this.initGB5BI.TabIndex = 62;
            this.initGB5BI.Values.Heading = "Five Baud Init";

            // init5BITbKw2
            this.init5BITbKw2.Location = new Point(201, 36);
            this.init5BITbKw2.Margin = new Padding(0, 3, 3, 3);
            this.init5BITbKw2.Name = "init5BITbKw2";
            this.init5BITbKw2.ReadOnly = true;
            this.init5BITbKw2.Size = new Size(77, 23);
            this.init5BITbKw2.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.init5BITbKw2.TabIndex = 243;
            this.init5BITbKw2.TabStop = false;

            // init5BITbKw1
            this.init5BITbKw1.Location = new Point(108, 36);
            this.init5BITbKw1.Margin = new Padding(0, 3, 3, 3);
            this.init5BITbKw1.Name = "init5BITbKw1";
            this.init5BITbKw1.ReadOnly = true;
            this.init5BITbKw1.Size = new Size(77, 23);
            this.init5BITbKw1.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.init5BITbKw1.TabIndex = 242;
            this.init5BITbKw1.TabStop = false;

            // exec5BIBtnExec
            this.exec5BIBtnExec.Location = new Point(213, 67);
            this.exec5BIBtnExec.Name = "exec5BIBtnExec";
            this.exec5BIBtnExec.Size = new Size(65, 25);
            // TabIndex 1 puts Execute right after the ECU address box (0). Together they are the
            // only tab stops in this panel.
            this.exec5BIBtnExec.TabIndex = 1;
            this.exec5BIBtnExec.Values.Text = "Execute";
            this.exec5BIBtnExec.Click += new EventHandler(this.exec5BIBtnExec_Click);
            // init5BILblKw2
            this.init5BILblKw2.Location = new Point(201, 18);
            this.init5BILblKw2.Name = "init5BILblKw2";
            this.init5BILblKw2.Size = new Size(71, 20);
            this.init5BILblKw2.TabIndex = 13;
            this.init5BILblKw2.TabStop = false;
            this.init5BILblKw2.Values.Text = "Keyword 2:";
            // init5BILblKw1
            this.init5BILblKw1.Location = new Point(108, 18);
            this.init5BILblKw1.Name = "init5BILblKw1";
            this.init5BILblKw1.Size = new Size(71, 20);
            this.init5BILblKw1.TabIndex = 11;
            this.init5BILblKw1.TabStop = false;
            this.init5BILblKw1.Values.Text = "Keyword 1:";
            // init5BITbECUAddr
            this.init5BITbECUAddr.Location = new Point(9, 36);
            this.init5BITbECUAddr.Name = "init5BITbECUAddr";
            this.init5BITbECUAddr.Size = new Size(77, 23);
            this.init5BITbECUAddr.TabIndex = 0;
            // The address box uses TextBox_Hex_Byte_KeyPress, a different filter from the Fast
            // Init boxes. Its accepted input is defined by that handler.
            this.init5BITbECUAddr.KeyPress += new KeyPressEventHandler(this.TextBox_Hex_Byte_KeyPress);
            // init5BILblECUAddr
            this.init5BILblECUAddr.Location = new Point(9, 18);
            this.init5BILblECUAddr.Name = "init5BILblECUAddr";
            this.init5BILblECUAddr.Size = new Size(83, 20);
            this.init5BILblECUAddr.TabIndex = 9;
            this.init5BILblECUAddr.TabStop = false;
            this.init5BILblECUAddr.Values.Text = "ECU Address:";

            // initCBoDevice
            this.initCBoDevice.DropDownStyle = ComboBoxStyle.DropDownList;
            this.initCBoDevice.DropDownWidth = 313;
            this.initCBoDevice.Location = new Point(214, 414);
            this.initCBoDevice.Name = "initCBoDevice";
            this.initCBoDevice.Size = new Size(237, 21);
            this.initCBoDevice.TabIndex = 5;
            // initLblDevice
            this.initLblDevice.Location = new Point(210, 396);
            this.initLblDevice.Name = "initLblDevice";
            this.initLblDevice.Size = new Size(49, 20);
            this.initLblDevice.TabIndex = 60;
            this.initLblDevice.Values.Text = "Device:";
            // initCBoProtocol
            this.initCBoProtocol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.initCBoProtocol.DropDownWidth = 313;
            // Width 184 from x 474 ends at 658, the same right edge as the configuration page's
            // protocol selector.
            this.initCBoProtocol.Location = new Point(474, 414);
            this.initCBoProtocol.Name = "initCBoProtocol";
            this.initCBoProtocol.Size = new Size(184, 21);
            this.initCBoProtocol.TabIndex = 6;
            // initLblProtocol
            this.initLblProtocol.Location = new Point(468, 396);
            this.initLblProtocol.Name = "initLblProtocol";
            this.initLblProtocol.Size = new Size(59, 20);
            this.initLblProtocol.TabIndex = 58;
            this.initLblProtocol.Values.Text = "Protocol:";

            // navFunctMsg
            this.navFunctMsg.AutoHiddenSlideSize = new Size(200, 200);
            // Add order only decides stacking where controls overlap. Tab order on this page comes
            // from the TabIndex values set below.
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA22);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA11);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA31);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA30);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA29);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA28);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA27);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA26);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA25);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA24);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA23);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA21);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA20);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA19);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA18);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA17);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA16);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA15);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA14);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA13);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA12);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA10);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA09);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA08);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA07);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA06);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA05);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA04);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA03);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA02);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA01);
            this.navFunctMsg.Controls.Add(this.fctMsgTbValA00);
            this.navFunctMsg.Controls.Add(this.fctMsgBtnApply);
            this.navFunctMsg.Controls.Add(this.fctMsgBtnCancel);
            this.navFunctMsg.Controls.Add(this.fctMsgBtnClearAll);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA31);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA31);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA30);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA30);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA29);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA29);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA28);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA28);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA27);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA27);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA26);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA26);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA25);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA25);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA24);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA24);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA23);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA23);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA22);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA22);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA31);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA30);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA29);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA28);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA27);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA26);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA25);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA24);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA23);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA22);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA21);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA21);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA20);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA20);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA19);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA19);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA18);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA18);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA17);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA17);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA16);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA16);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA15);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA15);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA14);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA14);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA13);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA13);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA12);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA12);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA11);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA11);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA21);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA20);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA19);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA18);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA17);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA16);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA15);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA14);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA13);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA12);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA11);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA10);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA10);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA09);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA09);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA08);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA08);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA07);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA07);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA06);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA06);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA05);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA05);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA04);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA04);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA03);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA03);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA02);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA02);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA01);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA01);
            this.navFunctMsg.Controls.Add(this.fctMsgChkBxA00);
            this.navFunctMsg.Controls.Add(this.fctMsgLblModify);
            this.navFunctMsg.Controls.Add(this.fctMsgTbModA00);
            this.navFunctMsg.Controls.Add(this.fctMsgLblAddr);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA10);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA09);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA08);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA07);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA06);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA05);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA04);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA03);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA02);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA01);
            this.navFunctMsg.Controls.Add(this.fctMsgLblA00);
            this.navFunctMsg.Controls.Add(this.fctMsgCBoDevice);
            this.navFunctMsg.Controls.Add(this.fctMsgLblDevice);
            this.navFunctMsg.Controls.Add(this.fctMsgCBoProtocol);
            this.navFunctMsg.Controls.Add(this.fctMsgLblProtocol);

            // Flags, visibility, minimum size and page size repeat the navInit settings, so both
            // pages share the same 755 by 444 area.
            this.navFunctMsg.Flags = 65534;
            this.navFunctMsg.LastVisibleSet = true;
            this.navFunctMsg.MinimumSize = new Size(50, 50);
            this.navFunctMsg.Name = "navFunctMsg";
            this.navFunctMsg.Size = new System.Drawing.Size(755, 444);
            this.navFunctMsg.Text = "Funct Msg";
            this.navFunctMsg.ToolTipTitle = "Page ToolTip";
            // This page's literal UniqueName differs from navInit's, so each page keeps its own
            // fixed identifier.
            this.navFunctMsg.UniqueName = "3AC912B5FA974194539C02735E7DAC1D";

            // fctMsgTbValA22
            this.fctMsgTbValA22.Location = new Point(464, 24);
            this.fctMsgTbValA22.Name = "fctMsgTbValA22";
            this.fctMsgTbValA22.ReadOnly = true;
            this.fctMsgTbValA22.Size = new Size(45, 23);
            this.fctMsgTbValA22.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            // Value boxes use tab indexes 275 to 310 but are not tab stops, so those numbers never
            // affect navigation.
            this.fctMsgTbValA22.TabIndex = 310;
            this.fctMsgTbValA22.TabStop = false;
            // fctMsgTbValA11
            this.fctMsgTbValA11.Location = new Point(251, 24);
            this.fctMsgTbValA11.Name = "fctMsgTbValA11";
            this.fctMsgTbValA11.ReadOnly = true;
            this.fctMsgTbValA11.Size = new Size(45, 23);
            this.fctMsgTbValA11.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA11.TabIndex = 308;
            this.fctMsgTbValA11.TabStop = false;
            // fctMsgTbValA31
            this.fctMsgTbValA31.Location = new Point(464, 258);
            this.fctMsgTbValA31.Name = "fctMsgTbValA31";
            this.fctMsgTbValA31.ReadOnly = true;
            this.fctMsgTbValA31.Size = new Size(45, 23);
            this.fctMsgTbValA31.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA31.TabIndex = 306;
            this.fctMsgTbValA31.TabStop = false;
            // fctMsgTbValA30
            this.fctMsgTbValA30.Location = new Point(464, 232);
            this.fctMsgTbValA30.Name = "fctMsgTbValA30";
            this.fctMsgTbValA30.ReadOnly = true;
            this.fctMsgTbValA30.Size = new Size(45, 23);
            this.fctMsgTbValA30.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA30.TabIndex = 305;
            this.fctMsgTbValA30.TabStop = false;
            // fctMsgTbValA29
            this.fctMsgTbValA29.Location = new Point(464, 206);
            this.fctMsgTbValA29.Name = "fctMsgTbValA29";
            this.fctMsgTbValA29.ReadOnly = true;
            this.fctMsgTbValA29.Size = new Size(45, 23);
            this.fctMsgTbValA29.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA29.TabIndex = 304;
            this.fctMsgTbValA29.TabStop = false;
            // fctMsgTbValA28
            this.fctMsgTbValA28.Location = new Point(464, 180);
            this.fctMsgTbValA28.Name = "fctMsgTbValA28";
            this.fctMsgTbValA28.ReadOnly = true;
            this.fctMsgTbValA28.Size = new Size(45, 23);
            this.fctMsgTbValA28.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA28.TabIndex = 303;
            this.fctMsgTbValA28.TabStop = false;
            // fctMsgTbValA27
            this.fctMsgTbValA27.Location = new Point(464, 154);
            this.fctMsgTbValA27.Name = "fctMsgTbValA27";
            this.fctMsgTbValA27.ReadOnly = true;
            this.fctMsgTbValA27.Size = new Size(45, 23);
            this.fctMsgTbValA27.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA27.TabIndex = 302;
            this.fctMsgTbValA27.TabStop = false;
            // fctMsgTbValA26
            this.fctMsgTbValA26.Location = new Point(464, 128);
            this.fctMsgTbValA26.Name = "fctMsgTbValA26";
            this.fctMsgTbValA26.ReadOnly = true;
            this.fctMsgTbValA26.Size = new Size(45, 23);
            this.fctMsgTbValA26.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA26.TabIndex = 301;
            this.fctMsgTbValA26.TabStop = false;
            // fctMsgTbValA25
            this.fctMsgTbValA25.Location = new Point(464, 102);
            this.fctMsgTbValA25.Name = "fctMsgTbValA25";
            this.fctMsgTbValA25.ReadOnly = true;
            this.fctMsgTbValA25.Size = new Size(45, 23);
            this.fctMsgTbValA25.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA25.TabIndex = 300;
            this.fctMsgTbValA25.TabStop = false;
            // fctMsgTbValA24
            this.fctMsgTbValA24.Location = new Point(464, 76);
            this.fctMsgTbValA24.Name = "fctMsgTbValA24";
            this.fctMsgTbValA24.ReadOnly = true;
            this.fctMsgTbValA24.Size = new Size(45, 23);
            this.fctMsgTbValA24.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA24.TabIndex = 299;
            this.fctMsgTbValA24.TabStop = false;
            // fctMsgTbValA23
            this.fctMsgTbValA23.Location = new Point(464, 50);
            this.fctMsgTbValA23.Name = "fctMsgTbValA23";
            this.fctMsgTbValA23.ReadOnly = true;
            this.fctMsgTbValA23.Size = new Size(45, 23);
            this.fctMsgTbValA23.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA23.TabIndex = 298;
            this.fctMsgTbValA23.TabStop = false;
            // fctMsgTbValA21
            this.fctMsgTbValA21.Location = new Point(251, 284);
            this.fctMsgTbValA21.Name = "fctMsgTbValA21";
            this.fctMsgTbValA21.ReadOnly = true;
            this.fctMsgTbValA21.Size = new Size(45, 23);
            this.fctMsgTbValA21.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA21.TabIndex = 296;
            this.fctMsgTbValA21.TabStop = false;
            // fctMsgTbValA20
            this.fctMsgTbValA20.Location = new Point(251, 258);
            this.fctMsgTbValA20.Name = "fctMsgTbValA20";
            this.fctMsgTbValA20.ReadOnly = true;
            this.fctMsgTbValA20.Size = new Size(45, 23);
            this.fctMsgTbValA20.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA20.TabIndex = 295;
            this.fctMsgTbValA20.TabStop = false;
            // fctMsgTbValA19
            this.fctMsgTbValA19.Location = new Point(251, 232);
            this.fctMsgTbValA19.Name = "fctMsgTbValA19";
            this.fctMsgTbValA19.ReadOnly = true;
            this.fctMsgTbValA19.Size = new Size(45, 23);
            this.fctMsgTbValA19.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA19.TabIndex = 294;
            this.fctMsgTbValA19.TabStop = false;
            // fctMsgTbValA18
            this.fctMsgTbValA18.Location = new Point(251, 206);
            this.fctMsgTbValA18.Name = "fctMsgTbValA18";
            this.fctMsgTbValA18.ReadOnly = true;
            this.fctMsgTbValA18.Size = new Size(45, 23);
            this.fctMsgTbValA18.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA18.TabIndex = 293;
            this.fctMsgTbValA18.TabStop = false;
            // fctMsgTbValA17
            this.fctMsgTbValA17.Location = new Point(251, 180);
            this.fctMsgTbValA17.Name = "fctMsgTbValA17";
            this.fctMsgTbValA17.ReadOnly = true;
            this.fctMsgTbValA17.Size = new Size(45, 23);
            this.fctMsgTbValA17.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA17.TabIndex = 292;
            this.fctMsgTbValA17.TabStop = false;
            // fctMsgTbValA16
            this.fctMsgTbValA16.Location = new Point(251, 154);
            this.fctMsgTbValA16.Name = "fctMsgTbValA16";
            this.fctMsgTbValA16.ReadOnly = true;
            this.fctMsgTbValA16.Size = new Size(45, 23);
            this.fctMsgTbValA16.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA16.TabIndex = 291;
            this.fctMsgTbValA16.TabStop = false;
            // fctMsgTbValA15
            this.fctMsgTbValA15.Location = new Point(251, 128);
            this.fctMsgTbValA15.Name = "fctMsgTbValA15";
            this.fctMsgTbValA15.ReadOnly = true;
            this.fctMsgTbValA15.Size = new Size(45, 23);
            this.fctMsgTbValA15.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA15.TabIndex = 290;
            this.fctMsgTbValA15.TabStop = false;
            // fctMsgTbValA14
            this.fctMsgTbValA14.Location = new Point(251, 102);
            this.fctMsgTbValA14.Name = "fctMsgTbValA14";
            this.fctMsgTbValA14.ReadOnly = true;
            this.fctMsgTbValA14.Size = new Size(45, 23);
            this.fctMsgTbValA14.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA14.TabIndex = 289;
            this.fctMsgTbValA14.TabStop = false;
            // fctMsgTbValA13
            this.fctMsgTbValA13.Location = new Point(251, 76);
            this.fctMsgTbValA13.Name = "fctMsgTbValA13";
            this.fctMsgTbValA13.ReadOnly = true;
            this.fctMsgTbValA13.Size = new Size(45, 23);
            this.fctMsgTbValA13.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA13.TabIndex = 288;
            this.fctMsgTbValA13.TabStop = false;
            // fctMsgTbValA12
            this.fctMsgTbValA12.Location = new Point(251, 50);
            this.fctMsgTbValA12.Name = "fctMsgTbValA12";
            this.fctMsgTbValA12.ReadOnly = true;
            this.fctMsgTbValA12.Size = new Size(45, 23);
            this.fctMsgTbValA12.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA12.TabIndex = 287;
            this.fctMsgTbValA12.TabStop = false;
            // fctMsgTbValA10
            this.fctMsgTbValA10.Location = new Point(40, 286);
            this.fctMsgTbValA10.Name = "fctMsgTbValA10";
            this.fctMsgTbValA10.ReadOnly = true;
            this.fctMsgTbValA10.Size = new Size(45, 23);
            this.fctMsgTbValA10.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA10.TabIndex = 285;
            this.fctMsgTbValA10.TabStop = false;
            // fctMsgTbValA09
            this.fctMsgTbValA09.Location = new Point(40, 260);
            this.fctMsgTbValA09.Name = "fctMsgTbValA09";
            this.fctMsgTbValA09.ReadOnly = true;
            this.fctMsgTbValA09.Size = new Size(45, 23);
            this.fctMsgTbValA09.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA09.TabIndex = 284;
            this.fctMsgTbValA09.TabStop = false;
            // fctMsgTbValA08
            this.fctMsgTbValA08.Location = new Point(40, 234);
            this.fctMsgTbValA08.Name = "fctMsgTbValA08";
            this.fctMsgTbValA08.ReadOnly = true;
            this.fctMsgTbValA08.Size = new Size(45, 23);
            this.fctMsgTbValA08.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA08.TabIndex = 283;
            this.fctMsgTbValA08.TabStop = false;
            // fctMsgTbValA07
            this.fctMsgTbValA07.Location = new Point(40, 208);
            this.fctMsgTbValA07.Name = "fctMsgTbValA07";
            this.fctMsgTbValA07.ReadOnly = true;
            this.fctMsgTbValA07.Size = new Size(45, 23);
            this.fctMsgTbValA07.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA07.TabIndex = 282;
            this.fctMsgTbValA07.TabStop = false;
            // fctMsgTbValA06
            this.fctMsgTbValA06.Location = new Point(40, 182);
            this.fctMsgTbValA06.Name = "fctMsgTbValA06";
            this.fctMsgTbValA06.ReadOnly = true;
            this.fctMsgTbValA06.Size = new Size(45, 23);
            this.fctMsgTbValA06.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA06.TabIndex = 281;
            this.fctMsgTbValA06.TabStop = false;
            // fctMsgTbValA05
            this.fctMsgTbValA05.Location = new Point(40, 156);
            this.fctMsgTbValA05.Name = "fctMsgTbValA05";
            this.fctMsgTbValA05.ReadOnly = true;
            this.fctMsgTbValA05.Size = new Size(45, 23);
            this.fctMsgTbValA05.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA05.TabIndex = 280;
            this.fctMsgTbValA05.TabStop = false;
            // fctMsgTbValA04
            this.fctMsgTbValA04.Location = new Point(40, 130);
            this.fctMsgTbValA04.Name = "fctMsgTbValA04";
            this.fctMsgTbValA04.ReadOnly = true;
            this.fctMsgTbValA04.Size = new Size(45, 23);
            this.fctMsgTbValA04.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA04.TabIndex = 279;
            this.fctMsgTbValA04.TabStop = false;
            // fctMsgTbValA03
            this.fctMsgTbValA03.Location = new Point(40, 104);
            this.fctMsgTbValA03.Name = "fctMsgTbValA03";
            this.fctMsgTbValA03.ReadOnly = true;
            this.fctMsgTbValA03.Size = new Size(45, 23);
            this.fctMsgTbValA03.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA03.TabIndex = 278;
            this.fctMsgTbValA03.TabStop = false;
            // fctMsgTbValA02
            this.fctMsgTbValA02.Location = new Point(40, 78);
            this.fctMsgTbValA02.Name = "fctMsgTbValA02";
            this.fctMsgTbValA02.ReadOnly = true;
            this.fctMsgTbValA02.Size = new Size(45, 23);
            this.fctMsgTbValA02.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA02.TabIndex = 277;
            this.fctMsgTbValA02.TabStop = false;
            // fctMsgTbValA01
            this.fctMsgTbValA01.Location = new Point(40, 52);
            this.fctMsgTbValA01.Name = "fctMsgTbValA01";
            this.fctMsgTbValA01.ReadOnly = true;
            this.fctMsgTbValA01.Size = new Size(45, 23);
            this.fctMsgTbValA01.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA01.TabIndex = 276;
            this.fctMsgTbValA01.TabStop = false;
            // fctMsgTbValA00
            this.fctMsgTbValA00.Location = new Point(40, 26);
            this.fctMsgTbValA00.Name = "fctMsgTbValA00";
            this.fctMsgTbValA00.ReadOnly = true;
            this.fctMsgTbValA00.Size = new Size(45, 23);
            this.fctMsgTbValA00.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.fctMsgTbValA00.TabIndex = 275;
            this.fctMsgTbValA00.TabStop = false;
            // fctMsgBtnApply
            this.fctMsgBtnApply.Enabled = false;
            // The buttons run Clear All (450–521), Cancel (527–591) and Apply (597–662), with
            // six-pixel gaps. Tab indexes 64, 65 and 66 follow the last row's 62 and 63, so Tab
            // reaches them after the address rows.
            this.fctMsgBtnApply.Location = new Point(597, 296);
            this.fctMsgBtnApply.Name = "fctMsgBtnApply";
            this.fctMsgBtnApply.Size = new Size(65, 25);
            this.fctMsgBtnApply.TabIndex = 66;
            this.fctMsgBtnApply.Values.Text = "Apply";
            // Apply, Cancel and Clear All each have their own click handler. A disabled button
            // does not raise Click, so these handlers cannot run while Enabled is false.
            this.fctMsgBtnApply.Click += new EventHandler(this.fctMsgBtnApply_Click);
            // fctMsgBtnCancel
            this.fctMsgBtnCancel.Enabled = false;
            this.fctMsgBtnCancel.Location = new Point(527, 296);
            this.fctMsgBtnCancel.Name = "fctMsgBtnCancel";
            this.fctMsgBtnCancel.Size = new Size(64, 25);
            this.fctMsgBtnCancel.TabIndex = 65;
            this.fctMsgBtnCancel.Values.Text = "Cancel";
            this.fctMsgBtnCancel.Click += new EventHandler(this.fctMsgBtnCancel_Click);
            // fctMsgBtnClearAll
            this.fctMsgBtnClearAll.Enabled = false;
            this.fctMsgBtnClearAll.Location = new Point(450, 296);
            this.fctMsgBtnClearAll.Name = "fctMsgBtnClearAll";
            this.fctMsgBtnClearAll.Size = new Size(71, 25);
            this.fctMsgBtnClearAll.TabIndex = 64;
            this.fctMsgBtnClearAll.Values.Text = "Clear All";
            this.fctMsgBtnClearAll.Click += new EventHandler(this.fctMsgBtnClearAll_Click);
            // fctMsgChkBxA31
            this.fctMsgChkBxA31.Location = new Point(569, 258);
            this.fctMsgChkBxA31.Name = "fctMsgChkBxA31";
            this.fctMsgChkBxA31.Size = new Size(59, 20);
            this.fctMsgChkBxA31.TabIndex = 63;
            this.fctMsgChkBxA31.Values.Text = "Delete";
            // The Delete checkboxes start hidden. While Visible is false they can neither be seen
            // nor clicked, but code can still change their Checked state.
            this.fctMsgChkBxA31.Visible = false;
            // All Delete checkboxes share one CheckedChanged handler, which must identify its row
            // from the sender. The event is raised whenever Checked changes, including changes
            // made by code.
            this.fctMsgChkBxA31.CheckedChanged += new EventHandler(this.fctMsgsChkBx_CheckedChanged);
            // fctMsgTbModA31
            this.fctMsgTbModA31.Location = new Point(512, 258);
            this.fctMsgTbModA31.Name = "fctMsgTbModA31";
            this.fctMsgTbModA31.Size = new Size(48, 23);
            this.fctMsgTbModA31.TabIndex = 62;
            // Every Funct Msg modify box shares TextBox_FunctMsg_Byte_KeyPress, a filter separate
            // from the configuration and Init handlers.
            this.fctMsgTbModA31.KeyPress += new KeyPressEventHandler(this.TextBox_FunctMsg_Byte_KeyPress);
            // fctMsgChkBxA30
            this.fctMsgChkBxA30.Location = new Point(569, 232);
            this.fctMsgChkBxA30.Name = "fctMsgChkBxA30";
            this.fctMsgChkBxA30.Size = new Size(59, 20);
            this.fctMsgChkBxA30.TabIndex = 61;
            this.fctMsgChkBxA30.Values.Text = "Delete";
            this.fctMsgChkBxA30.Visible = false;
            this.fctMsgChkBxA30.CheckedChanged += new EventHandler(this.fctMsgsChkBx_CheckedChanged);
            // fctMsgTbModA30
            this.fctMsgTbModA30.Location = new Point(512, 232);
            this.fctMsgTbModA30.Name = "fctMsgTbModA30";
            this.fctMsgTbModA30.Size = new Size(48, 23);
            this.fctMsgTbModA30.TabIndex = 60;
            this.fctMsgTbModA30.KeyPress += new KeyPressEventHandler(this.TextBox_FunctMsg_Byte_KeyPress);
            // fctMsgChkBxA29
            this.fctMsgChkBxA29.Location = new Point(569, 206);
            this.fctMsgChkBxA29.Name = "fctMsgChkBxA29";
            this.fctMsgChkBxA29.Size = new Size(59, 20);
            this.fctMsgChkBxA29.TabIndex = 59;
            this.fctMsgChkBxA29.Values.Text = "Delete";
            this.fctMsgChkBxA29.Visible = false;
            this.fctMsgChkBxA29.CheckedChanged += new EventHandler(this.fctMsgsChkBx_CheckedChanged);
            // fctMsgTbModA29
            this.fctMsgTbModA29.Location = new Point(512, 206);
            this.fctMsgTbModA29.Name = "fctMsgTbModA29";
            this.fctMsgTbModA29.Size = new Size(48, 23);
            this.fctMsgTbModA29.TabIndex = 58;
            this.fctMsgTbModA29.KeyPress += new KeyPressEventHandler(this.TextBox_FunctMsg_Byte_KeyPress);
            // fctMsgChkBxA28
            this.fctMsgChkBxA28.Location = new Point(569, 180);
            this.fctMsgChkBxA28.Name = "fctMsgChkBxA28";
            this.fctMsgChkBxA28.Size = new Size(59, 20);
            this.fctMsgChkBxA28.TabIndex = 57;
            this.fctMsgChkBxA28.Values.Text = "Delete";
            this.fctMsgChkBxA28.Visible = false;
            this.fctMsgChkBxA28.CheckedChanged += new EventHandler(this.fctMsgsChkBx_CheckedChanged);
            // fctMsgTbModA28
            this.fctMsgTbModA28.Location = new Point(512, 180);
            this.fctMsgTbModA28.Name = "fctMsgTbModA28";
            this.fctMsgTbModA28.Size = new Size(48, 23);
            this.fctMsgTbModA28.TabIndex = 56;
            this.fctMsgTbModA28.KeyPress += new KeyPressEventHandler(this.TextBox_FunctMsg_Byte_KeyPress);
            // fctMsgChkBxA27
            this.fctMsgChkBxA27.Location = new Point(569, 154);
            this.fctMsgChkBxA27.Name = "fctMsgChkBxA27";
            this.fctMsgChkBxA27.Size = new Size(59, 20);
            this.fctMsgChkBxA27.TabIndex = 55;
            this.fctMsgChkBxA27.Values.Text = "Delete";
            this.fctMsgChkBxA27.Visible = false;
            this.fctMsgChkBxA27.CheckedChanged += new EventHandler(this.fctMsgsChkBx_CheckedChanged);
        }
    }
}
