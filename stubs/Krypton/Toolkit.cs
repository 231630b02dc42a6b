// Stand-in for the Krypton UI toolkit (ComponentFactory.Krypton.Toolkit), which no registry
// serves: each class is a thin subclass of the nearest Windows Forms control with only the
// members the program uses. Palette values are kept but not drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteBackStyle { PanelClient, GridBackgroundList }
    public enum PaletteRelativeAlign { Near, Center, Far }
    public enum PaletteTextTrim { Character, EllipsisCharacter }
    public enum LabelStyle { NormalControl, BoldControl }
    public enum PaletteModeManager { Office2010Silver }

    /// <summary>The text of a Krypton control, one value with the control's Text.</summary>
    public class ContentValues
    {
        private readonly Control owner;
        public ContentValues(Control owner) { this.owner = owner; }
        public string Text { get { return owner.Text; } set { owner.Text = value; } }
        /// <summary>
        /// Here Heading and Text are one value, the control's Text; in Krypton they are separate
        /// values.
        /// </summary>
        public string Heading { get { return owner.Text; } set { owner.Text = value; } }
    }

    public class PaletteText
    {
        public PaletteRelativeAlign TextH { get; set; }
        public PaletteTextTrim Trim { get; set; }
    }

    public class PaletteBack
    {
        private readonly Action<Color> apply;
        private Color color1;
        public PaletteBack(Action<Color> apply) { this.apply = apply; }
        /// <summary>
        /// Only Color1 reaches the control, and only when an apply action was given. For a label it
        /// is dropped, while Krypton paints it.
        /// </summary>
        public Color Color1 { get { return color1; } set { color1 = value; apply?.Invoke(value); } }
    }

    public class PaletteContent
    {
        public Padding Padding { get; set; }
    }

    public class PaletteState
    {
        public PaletteState(Action<Color> applyBack)
        {
            Back = new PaletteBack(applyBack);
            Background = Back;
        }
        public Padding Padding { get; set; }
        public PaletteText ShortText { get; } = new PaletteText();
        public PaletteText LongText { get; } = new PaletteText();
        public PaletteBack Back { get; }
        public PaletteBack Background { get; }
        public PaletteBackStyle BackStyle { get; set; }
        public PaletteContent Content { get; } = new PaletteContent();
    }

    public class KryptonLabel : Label, ISupportInitialize
    {
        public KryptonLabel() { Values = new ContentValues(this); StateCommon = new PaletteState(null); AutoSize = true; }
        public ContentValues Values { get; }
        public PaletteState StateCommon { get; }
        public LabelStyle LabelStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonWrapLabel : Label
    {
        public KryptonWrapLabel() { Values = new ContentValues(this); }
        public ContentValues Values { get; }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox() { Values = new ContentValues(this); }
        public ContentValues Values { get; }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton() { Values = new ContentValues(this); }
        public ContentValues Values { get; }
    }

    public class KryptonButton : Button
    {
        public KryptonButton() { Values = new ContentValues(this); }
        public ContentValues Values { get; }
    }

    public class KryptonTextBox : TextBox
    {
        public KryptonTextBox()
        {
            StateCommon = new PaletteState(c => BackColor = c);
            // Colours set through StateActive are never applied here; Krypton applies them while
            // the text box has focus.
            StateActive = new PaletteState(null);
            // Mono gives each TextBox a menu of its own, shown instead of the program's ContextMenuStrip.
            ContextMenu = null;
        }
        public PaletteState StateCommon { get; }
        public PaletteState StateActive { get; }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>An item of a checked list, shown by its short text.</summary>
    public class KryptonListItem : Component
    {
        public KryptonListItem() { }
        public KryptonListItem(string shortText) { ShortText = shortText; }
        public string ShortText { get; set; }
        public override string ToString() { return ShortText; }
    }

    public class KryptonCheckedListBox : CheckedListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonDataGridView : DataGridView
    {
        public KryptonDataGridView() { StateCommon = new PaletteState(c => BackgroundColor = c); }
        public PaletteState StateCommon { get; }
        /// <summary>
        /// Has no effect here; in Krypton it hides the grid's outer border.
        /// </summary>
        public bool HideOuterBorders { get; set; }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A group box whose controls go into its Panel.</summary>
    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            Values = new ContentValues(this);
            Panel = new KryptonPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel);
        }
        public ContentValues Values { get; }
        public KryptonPanel Panel { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonSplitterPanel : Panel, ISupportInitialize
    {
        
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonSplitContainer : SplitContainer, ISupportInitialize
    {
        public new KryptonSplitterPanel Panel1 { get; }
        public new KryptonSplitterPanel Panel2 { get; }
        public KryptonSplitContainer()
        {
            // Not a container of its own, so the form's ActiveControl is the focused control inside.
            SetStyle(ControlStyles.ContainerControl, false);
            Panel1 = new KryptonSplitterPanel { Dock = DockStyle.Fill };
            Panel2 = new KryptonSplitterPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }
        public new void BeginInit() { }
        public new void EndInit() { }
    }

    public class KryptonManager : Component
    {
        public KryptonManager() { }
        public KryptonManager(IContainer container) { container?.Add(this); }
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }
}
