// Stands in for DevExpress.XtraTab: a TabControl whose SelectedPageChanged gives the newly selected page.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public PageAppearance()
        {
            PageClient = new AppearanceObject();
        }

        public AppearanceObject PageClient { get; private set; }
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            Appearance = new PageAppearance();
        }

        public PageAppearance Appearance { get; private set; }
    }

    /// <summary>
    /// Carries only the new page; the DevExpress event data also give the page left, as PrevPage.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedPageChanged != null)
            {
                SelectedPageChanged(this, new TabPageChangedEventArgs(SelectedTabPage));
            }
        }
    }
}
