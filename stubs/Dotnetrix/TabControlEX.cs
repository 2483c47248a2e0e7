// Stand-in for the Dotnetrix tab library (Dotnetrix.Controls: TabControlEX, TabPageEX, GroupBoxEX), which no registry
// serves: a TabControl that raises SelectedIndexChanging before the selected page changes and, without visual styles,
// draws its tabs itself (plain owner draw) with the look the designer sets.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dotnetrix.Controls
{
    public enum TabAppearanceEX { Flat, FlatButtons, Buttons, ButtonsOutlook, Bevel, Bordered, Dotnetrix, Dotnetrix_Rounded, TabCustom, _2003Traditional }

    public delegate void TabPageChangeEventHandler(object sender, TabPageChangeEventArgs e);

    public class TabPageChangeEventArgs : EventArgs
    {
        public TabPageChangeEventArgs(TabPage currentTab, TabPage nextTab)
        {
            CurrentTab = currentTab;
            NextTab = nextTab;
        }

        public TabPage CurrentTab { get; private set; }
        public TabPage NextTab { get; private set; }
    }

    public class TabPageEX : TabPage { }

    public class GroupBoxEX : GroupBox { }

    public class TabControlEX : TabControl
    {
        private TabAppearanceEX appearance;
        private TabPage uscente, mostrata;
        private int hot = -1;

        public event TabPageChangeEventHandler SelectedIndexChanging;

        public Color HotColor { get; set; }
        public Color SelectedTabColor { get; set; }
        public FontStyle SelectedTabFontStyle { get; set; }

        // Buttons and FlatButtons keep the base control's button shapes; every other look is a plain tab.
        public new TabAppearanceEX Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                base.Appearance = value == TabAppearanceEX.FlatButtons ? TabAppearance.FlatButtons
                    : value == TabAppearanceEX.Buttons || value == TabAppearanceEX.ButtonsOutlook ? TabAppearance.Buttons : TabAppearance.Normal;
            }
        }

        // With visual styles the system draws the tabs, without them OnDrawItem does.
        public bool UseVisualStyles
        {
            get { return DrawMode == TabDrawMode.Normal; }
            set { DrawMode = value ? TabDrawMode.Normal : TabDrawMode.OwnerDrawFixed; }
        }

        protected override void OnDeselecting(TabControlCancelEventArgs e)
        {
            uscente = e.TabPage;
            base.OnDeselecting(e);
        }

        // Selecting comes before the new page is shown (Mono already reports the new SelectedIndex here, so the page
        // being left is the one Deselecting named). Mono raises it also for the page shown when a page before it is
        // removed: that is no change.
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && e.TabPage != mostrata && SelectedIndexChanging != null)
                SelectedIndexChanging(this, new TabPageChangeEventArgs(uscente, e.TabPage));
            uscente = null;
            base.OnSelecting(e);
        }

        protected override void OnSelected(TabControlEventArgs e)
        {
            mostrata = e.TabPage;
            base.OnSelected(e);
        }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new Pagine(this);
        }

        // When the selected page is removed the first page is selected, as .NET does (Mono would move to another page
        // without showing it).
        private class Pagine : TabControl.ControlCollection
        {
            public Pagine(TabControlEX owner) : base(owner) { }

            public override void Remove(Control value)
            {
                TabControl t = (TabControl)Owner;
                bool selezionata = value == t.SelectedTab;
                base.Remove(value);
                if (selezionata && t.TabCount > 0)
                {
                    t.SelectedIndex = -1;
                    t.SelectedIndex = 0;
                }
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selezionata = e.Index == SelectedIndex;
            Color fondo = selezionata && !SelectedTabColor.IsEmpty ? SelectedTabColor
                : HotTrack && e.Index == hot && !HotColor.IsEmpty ? HotColor : SystemColors.Control;
            using (SolidBrush b = new SolidBrush(fondo))
                e.Graphics.FillRectangle(b, e.Bounds);
            using (Font f = new Font(Font, selezionata ? SelectedTabFontStyle : FontStyle.Regular))
                TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, f, e.Bounds, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoClipping);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int i = TabCount - 1;
            while (i >= 0 && !GetTabRect(i).Contains(e.Location)) i--;
            if (HotTrack && i != hot) { hot = i; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hot >= 0) { hot = -1; Invalidate(); }
        }
    }
}
