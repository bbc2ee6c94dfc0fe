// Stand-in for DevExpress.XtraTab (DevExpress can't be had here): a TabControl of TabPages.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>
        /// HeaderActive is only stored and never styles the tab headers, unlike DevExpress.
        /// </summary>
        public PageAppearance AppearancePage { get; } = new PageAppearance();

        public XtraTabPage SelectedTabPage
        {
            get => (XtraTabPage) SelectedTab;
            set => SelectedTab = value;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class XtraTabPage : TabPage
    {
        public bool PageEnabled
        {
            get => Enabled;
            set => Enabled = value;
        }
    }
}
