// Stand-in for the Krypton navigator (ComponentFactory.Krypton.Navigator), which no registry
// serves: a tab control whose pages hold their controls directly.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    public enum ButtonDisplayLogic { None, Context }
    public enum CloseButtonAction { None, RemovePage }
    public enum ButtonDisplay { Hide, ShowEnabled }

    public class NavigatorButtons
    {
        public ButtonDisplayLogic ButtonDisplayLogic { get; set; }
        public CloseButtonAction CloseButtonAction { get; set; }
        public ButtonDisplay CloseButtonDisplay { get; set; }
    }

    public class KryptonPage : TabPage, ISupportInitialize
    {
        public int Flags { get; set; }
        public bool LastVisibleSet { get; set; }
        public string UniqueName { get; set; }
        public string ToolTipTitle { get; set; }
        public Size AutoHiddenSlideSize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class NavigatorPages
    {
        private readonly TabControl owner;
        public NavigatorPages(TabControl owner) { this.owner = owner; }
        public void AddRange(KryptonPage[] pages) { owner.TabPages.AddRange(pages); }
    }

    public class KryptonNavigator : TabControl, ISupportInitialize
    {
        public KryptonNavigator() { Pages = new NavigatorPages(this); }
        public NavigatorPages Pages { get; }
        /// <summary>
        /// These settings are only stored here; the Krypton navigator uses them to show and handle
        /// a page close button.
        /// </summary>
        public NavigatorButtons Button { get; } = new NavigatorButtons();
        public bool AllowPageReorder { get; set; }
        public PaletteBackStyle PageBackStyle { get; set; }
        public KryptonPage SelectedPage
        {
            get { return (KryptonPage)SelectedTab; }
            set { SelectedTab = value; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
