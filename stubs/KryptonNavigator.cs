/*
 * Stand-in for the Krypton navigator (ComponentFactory.Krypton.Navigator), which the package
 * registry does not serve: a small replacement built on Windows Forms controls, holding only the
 * types and members that src/ uses. Only the selected page shows, filling the navigator.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    public enum ButtonDisplay { Hide }

    /// <summary>Panel is the one mode here: pages without tabs.</summary>
    public enum NavigatorMode { Panel }

    public class NavigatorButtons
    {
        public ButtonDisplay CloseButtonDisplay { get; set; }
        public ButtonDisplay ContextButtonDisplay { get; set; }
        public ButtonDisplay NextButtonDisplay { get; set; }
        public ButtonDisplay PreviousButtonDisplay { get; set; }
    }

    public class KryptonPage : KryptonPanel
    {
        public Size AutoHiddenSlideSize { get; set; }
        public int Flags { get; set; }
        public bool LastVisibleSet { get; set; }
        public string ToolTipTitle { get; set; }
        public string UniqueName { get; set; }
    }

    public class KryptonPageCollection : Collection<KryptonPage>
    {
        private readonly KryptonNavigator owner;

        internal KryptonPageCollection(KryptonNavigator owner)
        {
            this.owner = owner;
        }

        public void AddRange(KryptonPage[] pages)
        {
            foreach (KryptonPage page in pages)
            {
                this.Add(page);
            }
        }

        protected override void InsertItem(int index, KryptonPage page)
        {
            base.InsertItem(index, page);
            page.Dock = DockStyle.Fill;
            this.owner.Controls.Add(page);
            this.owner.ShowSelected();
        }
    }

    public class KryptonNavigator : Control, ISupportInitialize
    {
        private readonly NavigatorButtons button = new NavigatorButtons();
        private readonly KryptonPageCollection pages;
        private int selectedIndex;

        public KryptonNavigator()
        {
            this.pages = new KryptonPageCollection(this);
        }

        public NavigatorButtons Button { get { return this.button; } }
        public KryptonPageCollection Pages { get { return this.pages; } }
        public NavigatorMode NavigatorMode { get; set; }

        public int SelectedIndex
        {
            get { return this.selectedIndex; }
            set
            {
                this.selectedIndex = value;
                this.ShowSelected();
            }
        }

        public KryptonPage SelectedPage
        {
            get { return this.selectedIndex >= 0 && this.selectedIndex < this.pages.Count ? this.pages[this.selectedIndex] : null; }
            set { this.SelectedIndex = this.pages.IndexOf(value); }
        }

        internal void ShowSelected()
        {
            for (int i = 0; i < this.pages.Count; i++)
            {
                this.pages[i].Visible = i == this.selectedIndex;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
