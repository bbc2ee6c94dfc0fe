using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace gkape
{
    public partial class Main : XtraForm
    {
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Main));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip62 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem15 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem16 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem17 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem18 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem19 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem55 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem20 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem56 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem57 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem21 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem58 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem49 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem50 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem51 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem52 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem23 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem53 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem54 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem59 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem60 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem24 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem61 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem62 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem42 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem63 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem64 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem65 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem25 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem66 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem67 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem68 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem69 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip41 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem70 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem49 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip42 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem71 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem50 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem72 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip43 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem73 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem51 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem74 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip44 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem75 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem52 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem26 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem76 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip45 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem77 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem53 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip46 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem78 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem54 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip47 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem79 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem55 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip48 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem80 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem56 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem81 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem57 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem27 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem82 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem83 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem58 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem28 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem84 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip51 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem85 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem59 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem29 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem86 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip52 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem87 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem60 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem30 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem88 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip53 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem89 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem61 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem31 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem90 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip54 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem91 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem62 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip55 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem92 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem63 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem32 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem93 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip56 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem94 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem64 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip57 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem95 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem65 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip58 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem96 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem66 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip59 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem97 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem67 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem33 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem100 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip60 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem98 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem69 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip61 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem99 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem70 = new DevExpress.Utils.ToolTipItem();
            groupControl1 = new GroupControl();
            txtCLI = new MemoEdit();
            btnExecute = new SimpleButton();
            btnCopyCommand = new SimpleButton();
            lblCopyStatus = new LabelControl();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::gkape.WaitForm1), true, true);
            btnSync = new SimpleButton();
            barManager1 = new BarManager(components);
            bar2 = new Bar();
            barSubItem1 = new BarSubItem();
            this.btnSaveKapeCli = new DevExpress.XtraBars.BarButtonItem();
            btnExit = new BarButtonItem();
            barSubItem2 = new BarSubItem();
            skinBarSubItem1 = new SkinBarSubItem();
            bar3 = new Bar();
            lblDocumentation = new BarEditItem();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.txtTargetsTotal = new DevExpress.XtraBars.BarStaticItem();
            this.txtTargetsSelected = new DevExpress.XtraBars.BarStaticItem();
            this.txtModulesTotal = new DevExpress.XtraBars.BarStaticItem();
            this.txtModulesSelected = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem1 = new BarStaticItem();
            ckFlushWarning = new BarCheckItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            btnSelectAll = new BarButtonItem();
            btnSelectNone = new BarButtonItem();
            btnSelectInvert = new BarButtonItem();
            this.repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();

            repositoryItemBreadCrumbEdit1 = new RepositoryItemBreadCrumbEdit();

            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            gbTargetOptions = new GroupControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            tpTargetVars = new DevExpress.XtraTab.XtraTabPage();
            cbTValue = new MRUEdit();
            cbTKey = new MRUEdit();
            labelControl23 = new LabelControl();
            labelControl25 = new LabelControl();
            btnAddTVar = new SimpleButton();
            lbTVariables = new ListBoxControl();
            labelControl26 = new LabelControl();
            tpTransferOptions = new DevExpress.XtraTab.XtraTabPage();
            tcTransfers = new DevExpress.XtraTab.XtraTabControl();
            tpSftp = new DevExpress.XtraTab.XtraTabPage();
            labelControl31 = new LabelControl();
            txtSftpDirectory = new MRUEdit();
            labelControl14 = new LabelControl();
            txtSftpComment = new MRUEdit();
            labelControl12 = new LabelControl();
            labelControl11 = new LabelControl();
            txtSftpPassword = new MRUEdit();
            txtSftpUsername = new MRUEdit();
            seSftpPortNumber = new SpinEdit();
            labelControl8 = new LabelControl();
            labelControl7 = new LabelControl();
            txtSftpServer = new MRUEdit();
            tpS3 = new DevExpress.XtraTab.XtraTabPage();
            tcS3Info = new DevExpress.XtraTab.XtraTabControl();
            tpS3General = new DevExpress.XtraTab.XtraTabPage();
            txtS3KeyPrefix = new MRUEdit();
            labelControl29 = new LabelControl();
            cbS3Provider = new ComboBoxEdit();
            labelControl28 = new LabelControl();
            labelControl27 = new LabelControl();
            labelControl22 = new LabelControl();
            txtS3Comment = new MRUEdit();
            labelControl19 = new LabelControl();
            txtS3Bucket = new MRUEdit();
            labelControl20 = new LabelControl();
            txtS3Region = new MRUEdit();
            tpS3Creds = new DevExpress.XtraTab.XtraTabPage();
            labelControl30 = new LabelControl();
            txtS3SessionToken = new MRUEdit();
            labelControl17 = new LabelControl();
            txtS3SecretKey = new MRUEdit();
            labelControl18 = new LabelControl();
            txtS3AccessKey = new MRUEdit();
            tpS3Url = new DevExpress.XtraTab.XtraTabPage();
            txtS3Url = new MemoEdit();
            tcAzureStorage = new DevExpress.XtraTab.XtraTabPage();
            labelControl21 = new LabelControl();
            txtSasComment = new MRUEdit();
            labelControl24 = new LabelControl();
            txtSasUri = new MRUEdit();
            btnExcludeFile = new SimpleButton();
            labelControl16 = new LabelControl();
            cbSha1Exclusion = new MRUEdit();
            ckTargetM = new CheckEdit();
            ckUseTransfer = new CheckEdit();
            gcTargets = new GridControl();
            gvTargets = new GridView();
            ckTargetD = new CheckEdit();
            labelControl15 = new LabelControl();
            ckZipContainer = new CheckEdit();
            ckVSCs = new CheckEdit();
            ckDeduplicate = new CheckEdit();
            labelControl5 = new LabelControl();
            ckTFlush = new CheckEdit();
            btnTDest = new SimpleButton();
            labelControl2 = new LabelControl();
            btnTSource = new SimpleButton();
            labelControl1 = new LabelControl();
            rgContainer = new RadioGroup();
            cbTSource = new MRUEdit();
            cbTDest = new MRUEdit();
            txtContainerBaseName = new MRUEdit();
            ckUseTarget = new CheckEdit();
            groupControl2 = new GroupControl();
            ckRetainLocalCopies = new CheckEdit();
            ckIfw = new CheckEdit();
            txtZipPassword = new MRUEdit();
            ckZipPassword = new CheckEdit();
            ckTrace = new CheckEdit();
            ckDebug = new CheckEdit();
            gbModuleOptions = new GroupControl();
            ckModuleM = new CheckEdit();
            cbMValue = new MRUEdit();
            cbMKey = new MRUEdit();
            labelControl6 = new LabelControl();
            labelControl4 = new LabelControl();
            btnAddMVar = new SimpleButton();
            lbMVariables = new ListBoxControl();
            labelControl3 = new LabelControl();
            gcModules = new GridControl();
            gvModules = new GridView();
            ckModuleD = new CheckEdit();
            ckMZip = new CheckEdit();
            labelControl13 = new LabelControl();
            rgExportFormat = new RadioGroup();
            ckMFlush = new CheckEdit();
            btnMDest = new SimpleButton();
            labelControl9 = new LabelControl();
            btnMSource = new SimpleButton();
            labelControl10 = new LabelControl();
            txtMSource = new MRUEdit();
            txtMDest = new MRUEdit();
            ckUseModule = new CheckEdit();

            gridView1 = new GridView();
            popupMenu1 = new PopupMenu(components);

            ((ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)(txtCLI.Properties)).BeginInit();
            ((ISupportInitialize)(barManager1)).BeginInit();

            ((ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemHypertextLabel1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();

            ((ISupportInitialize)(repositoryItemBreadCrumbEdit1)).BeginInit();

            ((ISupportInitialize)(splitContainerControl1)).BeginInit();
            ((ISupportInitialize)(splitContainerControl1.Panel1)).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((ISupportInitialize)(splitContainerControl1.Panel2)).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(gbTargetOptions)).BeginInit();
            gbTargetOptions.SuspendLayout();
            ((ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            tpTargetVars.SuspendLayout();
            ((ISupportInitialize)(cbTValue.Properties)).BeginInit();
            ((ISupportInitialize)(cbTKey.Properties)).BeginInit();
            ((ISupportInitialize)(lbTVariables)).BeginInit();
            tpTransferOptions.SuspendLayout();
            ((ISupportInitialize)(tcTransfers)).BeginInit();
            tcTransfers.SuspendLayout();
            tpSftp.SuspendLayout();
            ((ISupportInitialize)(txtSftpDirectory.Properties)).BeginInit();
            ((ISupportInitialize)(txtSftpComment.Properties)).BeginInit();
            ((ISupportInitialize)(txtSftpPassword.Properties)).BeginInit();
            ((ISupportInitialize)(txtSftpUsername.Properties)).BeginInit();
            ((ISupportInitialize)(seSftpPortNumber.Properties)).BeginInit();
            ((ISupportInitialize)(txtSftpServer.Properties)).BeginInit();
            tpS3.SuspendLayout();
            ((ISupportInitialize)(tcS3Info)).BeginInit();
            tcS3Info.SuspendLayout();
            tpS3General.SuspendLayout();
            ((ISupportInitialize)(txtS3KeyPrefix.Properties)).BeginInit();
            ((ISupportInitialize)(cbS3Provider.Properties)).BeginInit();
            ((ISupportInitialize)(txtS3Comment.Properties)).BeginInit();
            ((ISupportInitialize)(txtS3Bucket.Properties)).BeginInit();
            ((ISupportInitialize)(txtS3Region.Properties)).BeginInit();
            tpS3Creds.SuspendLayout();
            ((ISupportInitialize)(txtS3SessionToken.Properties)).BeginInit();
            ((ISupportInitialize)(txtS3SecretKey.Properties)).BeginInit();
            ((ISupportInitialize)(txtS3AccessKey.Properties)).BeginInit();
            tpS3Url.SuspendLayout();
            ((ISupportInitialize)(txtS3Url.Properties)).BeginInit();
            tcAzureStorage.SuspendLayout();
            ((ISupportInitialize)(txtSasComment.Properties)).BeginInit();
            ((ISupportInitialize)(txtSasUri.Properties)).BeginInit();
            ((ISupportInitialize)(cbSha1Exclusion.Properties)).BeginInit();
            ((ISupportInitialize)(ckTargetM.Properties)).BeginInit();
            ((ISupportInitialize)(ckUseTransfer.Properties)).BeginInit();
            ((ISupportInitialize)(gcTargets)).BeginInit();
            ((ISupportInitialize)(gvTargets)).BeginInit();
            ((ISupportInitialize)(ckTargetD.Properties)).BeginInit();
            ((ISupportInitialize)(ckZipContainer.Properties)).BeginInit();
            ((ISupportInitialize)(ckVSCs.Properties)).BeginInit();
            ((ISupportInitialize)(ckDeduplicate.Properties)).BeginInit();
            ((ISupportInitialize)(ckTFlush.Properties)).BeginInit();
            ((ISupportInitialize)(rgContainer.Properties)).BeginInit();
            ((ISupportInitialize)(cbTSource.Properties)).BeginInit();
            ((ISupportInitialize)(cbTDest.Properties)).BeginInit();
            ((ISupportInitialize)(txtContainerBaseName.Properties)).BeginInit();
            ((ISupportInitialize)(ckUseTarget.Properties)).BeginInit();
            ((ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((ISupportInitialize)(ckRetainLocalCopies.Properties)).BeginInit();
            ((ISupportInitialize)(ckIfw.Properties)).BeginInit();
            ((ISupportInitialize)(txtZipPassword.Properties)).BeginInit();
            ((ISupportInitialize)(ckZipPassword.Properties)).BeginInit();
            ((ISupportInitialize)(ckTrace.Properties)).BeginInit();
            ((ISupportInitialize)(ckDebug.Properties)).BeginInit();
            ((ISupportInitialize)(gbModuleOptions)).BeginInit();
            gbModuleOptions.SuspendLayout();
            ((ISupportInitialize)(ckModuleM.Properties)).BeginInit();
            ((ISupportInitialize)(cbMValue.Properties)).BeginInit();
            ((ISupportInitialize)(cbMKey.Properties)).BeginInit();
            ((ISupportInitialize)(lbMVariables)).BeginInit();
            ((ISupportInitialize)(gcModules)).BeginInit();
            ((ISupportInitialize)(gvModules)).BeginInit();
            ((ISupportInitialize)(ckModuleD.Properties)).BeginInit();
            ((ISupportInitialize)(ckMZip.Properties)).BeginInit();
            ((ISupportInitialize)(rgExportFormat.Properties)).BeginInit();
            ((ISupportInitialize)(ckMFlush.Properties)).BeginInit();
            ((ISupportInitialize)(txtMSource.Properties)).BeginInit();
            ((ISupportInitialize)(txtMDest.Properties)).BeginInit();
            ((ISupportInitialize)(ckUseModule.Properties)).BeginInit();

            ((ISupportInitialize)(gridView1)).BeginInit();
            ((ISupportInitialize)(popupMenu1)).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupControl1.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(txtCLI);
            groupControl1.Location = new Point(12, 671);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(1220, 137);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Current command line";

            // 
            // txtCLI
            // 
            txtCLI.Dock = DockStyle.Fill;
            txtCLI.Location = new Point(2, 21);
            txtCLI.Name = "txtCLI";
            txtCLI.Properties.Appearance.Font = new Font("Tahoma", 12F);
            txtCLI.Properties.Appearance.Options.UseFont = true;
            txtCLI.Properties.ReadOnly = true;
            txtCLI.Size = new Size(1216, 114);
            txtCLI.TabIndex = 0;
            // 
            // btnExecute
            // 
            btnExecute.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnExecute.Enabled = false;
            btnExecute.ImageOptions.Image = ((Image)(resources.GetObject("btnExecute.ImageOptions.Image")));
            btnExecute.Location = new Point(1157, 814);
            btnExecute.Name = "btnExecute";
            btnExecute.Size = new Size(75, 23);
            toolTipTitleItem1.Text = "Execute";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Click to execute the current command line in a separate window";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            btnExecute.SuperTip = superToolTip1;
            btnExecute.TabIndex = 6;
            btnExecute.Text = "Execute!";

            btnCopyCommand.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnCopyCommand.Enabled = false;

            btnCopyCommand.ImageOptions.Image = ((Image)(resources.GetObject("btnCopyCommand.ImageOptions.Image")));
            btnCopyCommand.Location = new Point(12, 814);
            btnCopyCommand.Name = "btnCopyCommand";
            btnCopyCommand.Size = new Size(111, 23);
            toolTipTitleItem11.Text = "Copy command";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Copies the current command line to the clipboard";
            superToolTip2.Items.Add(toolTipTitleItem11);
            superToolTip2.Items.Add(toolTipItem2);
            btnCopyCommand.SuperTip = superToolTip2;
            btnCopyCommand.TabIndex = 7;
            btnCopyCommand.Text = "Copy command";
            // 
            // lblCopyStatus
            // 
            lblCopyStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblCopyStatus.Location = new Point(143, 819);
            lblCopyStatus.Name = "lblCopyStatus";
            lblCopyStatus.Size = new Size(0, 13);
            lblCopyStatus.TabIndex = 14;

            splashScreenManager1.ClosingDelay = 500;

            btnSync.Anchor = AnchorStyles.Bottom;
            btnSync.ImageOptions.Image = ((Image)(resources.GetObject("btnSync.ImageOptions.Image")));
            btnSync.Location = new Point(546, 814);
            btnSync.Name = "btnSync";
            btnSync.Size = new Size(126, 23);
            toolTipTitleItem6.Text = "Sync with GitHub";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Click to download new Targets and Modules from the KapeFiles GitHub repo";
            toolTipTitleItem3.LeftIndent = 6;
            toolTipTitleItem3.Text = "https://kapefiles.example/KapeFiles";
            superToolTip4.Items.Add(toolTipTitleItem6);
            superToolTip4.Items.Add(toolTipItem8);
            superToolTip4.Items.Add(toolTipSeparatorItem1);
            superToolTip4.Items.Add(toolTipTitleItem3);
            btnSync.SuperTip = superToolTip4;
            btnSync.TabIndex = 15;
            btnSync.Text = "Sync with GitHub";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] {
            bar2,
            bar3});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] {
            barSubItem1,
            barSubItem2,
            skinBarSubItem1,
            btnExit,
            ckFlushWarning,
            barStaticItem1,
            lblDocumentation,
            btnSelectAll,
            btnSelectNone,
            btnSelectInvert,
            this.txtTargetsSelected,
            this.txtModulesSelected,
            this.btnSaveKapeCli,
            this.txtTargetsTotal,
            this.txtModulesTotal});
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 20;
            barManager1.OptionsLayout.AllowAddNewItems = false;
            barManager1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemHypertextLabel1,
            this.repositoryItemTextEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemBreadCrumbEdit1,
            this.repositoryItemHyperLinkEdit2});
            barManager1.StatusBar = bar3;

            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(barSubItem1),
            new LinkPersistInfo(barSubItem2)});
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            // 
            // barSubItem1
            // 
            barSubItem1.Caption = "File";
            barSubItem1.Id = 0;
            barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnSaveKapeCli),
            new LinkPersistInfo(btnExit, true)});
            barSubItem1.Name = "barSubItem1";
            // 
            // btnSaveKapeCli
            // 
            this.btnSaveKapeCli.Caption = "Save _kape.cli";
            this.btnSaveKapeCli.Enabled = false;
            this.btnSaveKapeCli.Id = 17;
            this.btnSaveKapeCli.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveKapeCli.ImageOptions.Image")));
            this.btnSaveKapeCli.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveKapeCli.ImageOptions.LargeImage")));
            this.btnSaveKapeCli.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.btnSaveKapeCli.Name = "btnSaveKapeCli";
            // 
            // btnExit
            // 
            btnExit.Caption = "Exit";
            btnExit.Id = 3;
            btnExit.ImageOptions.Image = ((Image)(resources.GetObject("btnExit.ImageOptions.Image")));
            btnExit.ImageOptions.LargeImage = ((Image)(resources.GetObject("btnExit.ImageOptions.LargeImage")));
            btnExit.Name = "btnExit";
            // 
            // barSubItem2
            // 
            barSubItem2.Caption = "Tools";
            barSubItem2.Id = 1;
            barSubItem2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(skinBarSubItem1)});
            barSubItem2.Name = "barSubItem2";
            // 
            // skinBarSubItem1
            // 
            skinBarSubItem1.Caption = "Skins";
            skinBarSubItem1.Id = 2;
            skinBarSubItem1.ImageOptions.Image = ((Image)(resources.GetObject("skinBarSubItem1.ImageOptions.Image")));
            skinBarSubItem1.ImageOptions.LargeImage = ((Image)(resources.GetObject("skinBarSubItem1.ImageOptions.LargeImage")));
            skinBarSubItem1.Name = "skinBarSubItem1";
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, lblDocumentation, "", false, true, true, 87),
            new LinkPersistInfo(this.txtTargetsTotal),
            new LinkPersistInfo(this.txtTargetsSelected),
            new LinkPersistInfo(this.txtModulesTotal),
            new LinkPersistInfo(this.txtModulesSelected),
            new LinkPersistInfo(barStaticItem1),
            new LinkPersistInfo(ckFlushWarning)});

            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DisableCustomization = true;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.DrawSizeGrip = true;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Status bar";
            // 
            // lblDocumentation
            // 
            lblDocumentation.Caption = "Documentation";
            lblDocumentation.Edit = this.repositoryItemHyperLinkEdit2;
            lblDocumentation.EditValue = "https://docs.example/KapeDocs";
            lblDocumentation.Id = 11;
            lblDocumentation.Name = "lblDocumentation";

            toolTipTitleItem35.Text = "Documentation";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Click to view online documentation";
            superToolTip3.Items.Add(toolTipTitleItem35);
            superToolTip3.Items.Add(toolTipItem3);
            lblDocumentation.SuperTip = superToolTip3;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Caption = "Documentation";
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.SingleClick = true;
            // 
            // txtTargetsTotal
            // 
            this.txtTargetsTotal.Caption = "Targets available: 0";
            this.txtTargetsTotal.Id = 18;
            this.txtTargetsTotal.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.txtTargetsTotal.ItemAppearance.Normal.Options.UseFont = true;
            this.txtTargetsTotal.Name = "txtTargetsTotal";
            

            this.txtTargetsSelected.Caption = "Targets selected: 0";
            this.txtTargetsSelected.Id = 15;
            this.txtTargetsSelected.Name = "txtTargetsSelected";

            this.txtModulesTotal.Caption = "Modules available: 0";
            this.txtModulesTotal.Id = 19;
            this.txtModulesTotal.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.txtModulesTotal.ItemAppearance.Normal.Options.UseFont = true;
            this.txtModulesTotal.Name = "txtModulesTotal";

            this.txtModulesSelected.Caption = "Modules selected: 0";
            this.txtModulesSelected.Id = 16;
            this.txtModulesSelected.Name = "txtModulesSelected";

            // 
            // barStaticItem1
            // 
            barStaticItem1.AutoSize = BarStaticItemSize.Spring;
            barStaticItem1.Id = 6;
            barStaticItem1.Name = "barStaticItem1";
            // 
            // ckFlushWarning
            // 
            ckFlushWarning.Caption = "Disable flush warnings";
            ckFlushWarning.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            ckFlushWarning.Id = 5;
            ckFlushWarning.Name = "ckFlushWarning";
            toolTipTitleItem2.Text = "Disable flush warnings";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "When checked, no warning is given when clicking 'Execute' if either of the flush options are enabled";
            superToolTip62.Items.Add(toolTipTitleItem2);
            superToolTip62.Items.Add(toolTipItem4);
            ckFlushWarning.SuperTip = superToolTip62;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new Size(1244, 22);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 848);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new Size(1244, 20);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 22);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new Size(0, 826);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1244, 22);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new Size(0, 826);
            // 
            // btnSelectAll
            // 

            btnSelectAll.Caption = "Select all";
            btnSelectAll.Id = 12;
            btnSelectAll.ImageOptions.Image = ((Image)(resources.GetObject("btnSelectAll.ImageOptions.Image")));
            btnSelectAll.ImageOptions.LargeImage = ((Image)(resources.GetObject("btnSelectAll.ImageOptions.LargeImage")));
            btnSelectAll.Name = "btnSelectAll";

            // 
            // btnSelectNone
            // 
            btnSelectNone.Caption = "Select none";
            btnSelectNone.Id = 13;
            btnSelectNone.ImageOptions.Image = ((Image)(resources.GetObject("btnSelectNone.ImageOptions.Image")));
            btnSelectNone.ImageOptions.LargeImage = ((Image)(resources.GetObject("btnSelectNone.ImageOptions.LargeImage")));
            btnSelectNone.Name = "btnSelectNone";

            // 
            // btnSelectInvert
            // 
            btnSelectInvert.Caption = "Invert selection";
            btnSelectInvert.Id = 14;
            btnSelectInvert.ImageOptions.Image = ((Image)(resources.GetObject("btnSelectInvert.ImageOptions.Image")));
            btnSelectInvert.ImageOptions.LargeImage = ((Image)(resources.GetObject("btnSelectInvert.ImageOptions.LargeImage")));
            btnSelectInvert.Name = "btnSelectInvert";


            // 
            // repositoryItemHypertextLabel1
            // 
            this.repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";

            // 
            // repositoryItemBreadCrumbEdit1
            // 
            repositoryItemBreadCrumbEdit1.AutoHeight = false;

            repositoryItemBreadCrumbEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});

            repositoryItemBreadCrumbEdit1.Name = "repositoryItemBreadCrumbEdit1";
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            splitContainerControl1.Cursor = Cursors.Default;
            splitContainerControl1.Location = new Point(12, 23);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(gbTargetOptions);
            splitContainerControl1.Panel1.Controls.Add(ckUseTarget);
            splitContainerControl1.Panel1.MinSize = 583;
            splitContainerControl1.Panel1.Padding = new Padding(5);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(groupControl2);
            splitContainerControl1.Panel2.Controls.Add(gbModuleOptions);
            splitContainerControl1.Panel2.Controls.Add(ckUseModule);
            splitContainerControl1.Panel2.MinSize = 620;
            splitContainerControl1.Panel2.Padding = new Padding(5);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(1220, 642);
            splitContainerControl1.SplitterPosition = 583;
            splitContainerControl1.TabIndex = 21;
            // 
            // gbTargetOptions
            // 
            gbTargetOptions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbTargetOptions.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gbTargetOptions.AppearanceCaption.Options.UseFont = true;
            gbTargetOptions.Controls.Add(xtraTabControl1);
            gbTargetOptions.Controls.Add(btnExcludeFile);
            gbTargetOptions.Controls.Add(labelControl16);
            gbTargetOptions.Controls.Add(cbSha1Exclusion);
            gbTargetOptions.Controls.Add(ckTargetM);
            gbTargetOptions.Controls.Add(ckUseTransfer);
            gbTargetOptions.Controls.Add(gcTargets);
            gbTargetOptions.Controls.Add(ckTargetD);
            gbTargetOptions.Controls.Add(labelControl15);
            gbTargetOptions.Controls.Add(ckZipContainer);
            gbTargetOptions.Controls.Add(ckVSCs);
            gbTargetOptions.Controls.Add(ckDeduplicate);
            gbTargetOptions.Controls.Add(labelControl5);
            gbTargetOptions.Controls.Add(ckTFlush);
            gbTargetOptions.Controls.Add(btnTDest);
            gbTargetOptions.Controls.Add(labelControl2);
            gbTargetOptions.Controls.Add(btnTSource);
            gbTargetOptions.Controls.Add(labelControl1);
            gbTargetOptions.Controls.Add(rgContainer);
            gbTargetOptions.Controls.Add(cbTSource);
            gbTargetOptions.Controls.Add(cbTDest);
            gbTargetOptions.Controls.Add(txtContainerBaseName);
            gbTargetOptions.Enabled = false;
            gbTargetOptions.Location = new Point(1, 27);
            gbTargetOptions.Name = "gbTargetOptions";
            gbTargetOptions.Size = new Size(577, 612);
            gbTargetOptions.TabIndex = 0;
            gbTargetOptions.Text = "Target options";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            xtraTabControl1.AppearancePage.HeaderActive.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl1.Location = new Point(6, 425);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tpTargetVars;
            xtraTabControl1.Size = new Size(566, 182);
            xtraTabControl1.TabIndex = 26;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tpTargetVars, tpTransferOptions });
            // 
            // tpTargetVars
            // 
            tpTargetVars.Controls.Add(cbTValue);
            tpTargetVars.Controls.Add(cbTKey);
            tpTargetVars.Controls.Add(labelControl23);
            tpTargetVars.Controls.Add(labelControl25);
            tpTargetVars.Controls.Add(btnAddTVar);
            tpTargetVars.Controls.Add(lbTVariables);
            tpTargetVars.Controls.Add(labelControl26);
            tpTargetVars.Name = "tpTargetVars";
            tpTargetVars.Size = new System.Drawing.Size(564, 157);
            tpTargetVars.Text = "Target variables";
            // 
            // cbTValue
            // 
            cbTValue.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            cbTValue.Location = new Point(413, 36);
            cbTValue.Name = "cbTValue";
            cbTValue.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbTValue.Properties.Sorted = true;
            cbTValue.Properties.ValidateOnEnterKey = false;
            cbTValue.Size = new Size(148, 20);
            toolTipTitleItem7.Text = "Target variable value";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "The value for a variable";
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = ((string)(resources.GetObject("toolTipTitleItem8.Text")));
            superToolTip5.Items.Add(toolTipTitleItem7);
            superToolTip5.Items.Add(toolTipItem6);
            superToolTip5.Items.Add(toolTipSeparatorItem6);
            superToolTip5.Items.Add(toolTipTitleItem8);
            cbTValue.SuperTip = superToolTip5;
            cbTValue.TabIndex = 28;
            cbTValue.Tag = "";
            // 
            // cbTKey
            // 
            cbTKey.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            cbTKey.Location = new Point(413, 10);
            cbTKey.Name = "cbTKey";
            cbTKey.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbTKey.Properties.Sorted = true;
            cbTKey.Properties.ValidateOnEnterKey = false;
            cbTKey.Size = new Size(148, 20);
            toolTipTitleItem9.Text = "Target variable key";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "The key for a variable";
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = ((string)(resources.GetObject("toolTipTitleItem10.Text")));
            superToolTip6.Items.Add(toolTipTitleItem9);
            superToolTip6.Items.Add(toolTipItem7);
            superToolTip6.Items.Add(toolTipSeparatorItem7);
            superToolTip6.Items.Add(toolTipTitleItem10);
            cbTKey.SuperTip = superToolTip6;
            cbTKey.TabIndex = 27;
            cbTKey.Tag = "";
            // 
            // labelControl23
            // 
            labelControl23.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            labelControl23.Location = new Point(366, 39);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new Size(26, 13);
            labelControl23.TabIndex = 32;
            labelControl23.Text = "Value";
            // 
            // labelControl25
            // 
            labelControl25.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            labelControl25.Location = new Point(366, 13);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new Size(18, 13);
            labelControl25.TabIndex = 31;
            labelControl25.Text = "Key";
            // 
            // btnAddTVar
            // 
            btnAddTVar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            btnAddTVar.Enabled = false;
            btnAddTVar.ImageOptions.Image = ((Image)(resources.GetObject("btnAddTVar.ImageOptions.Image")));
            btnAddTVar.Location = new Point(413, 91);
            btnAddTVar.Name = "btnAddTVar";
            btnAddTVar.Size = new Size(63, 20);
            toolTipTitleItem12.Text = "Add variable";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Click to add key:value pair to the list of variables";
            toolTipTitleItem13.LeftIndent = 6;
            toolTipTitleItem13.Text = "All spaces will be removed when adding";
            superToolTip7.Items.Add(toolTipTitleItem12);
            superToolTip7.Items.Add(toolTipItem11);
            superToolTip7.Items.Add(toolTipSeparatorItem8);
            superToolTip7.Items.Add(toolTipTitleItem13);
            btnAddTVar.SuperTip = superToolTip7;
            btnAddTVar.TabIndex = 29;
            btnAddTVar.Text = "Add";
            // 
            // lbTVariables
            // 
            lbTVariables.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            lbTVariables.Location = new Point(92, 6);
            lbTVariables.Name = "lbTVariables";
            lbTVariables.Size = new Size(268, 105);
            lbTVariables.SortOrder = SortOrder.Ascending;
            toolTipTitleItem14.Text = "Target variables";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = ((string)(resources.GetObject("toolTipItem9.Text")));
            toolTipTitleItem15.LeftIndent = 6;
            toolTipTitleItem15.Text = "Select a row and press DELETE to remove";
            superToolTip8.Items.Add(toolTipTitleItem14);
            superToolTip8.Items.Add(toolTipItem12);
            superToolTip8.Items.Add(toolTipSeparatorItem9);
            superToolTip8.Items.Add(toolTipTitleItem15);
            lbTVariables.SuperTip = superToolTip8;
            lbTVariables.TabIndex = 26;
            lbTVariables.Tag = "--tvars";
            // 
            // labelControl26
            // 
            labelControl26.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            labelControl26.Location = new Point(6, 8);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new Size(78, 13);
            labelControl26.TabIndex = 30;
            labelControl26.Text = "Target variables";
            // 
            // tpTransferOptions
            // 
            tpTransferOptions.Controls.Add(tcTransfers);
            tpTransferOptions.Name = "tpTransferOptions";
            tpTransferOptions.PageEnabled = false;
            tpTransferOptions.Size = new System.Drawing.Size(564, 157);
            tpTransferOptions.Text = "Transfer options";
            // 
            // tcTransfers
            // 
            tcTransfers.AppearancePage.HeaderActive.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            tcTransfers.AppearancePage.HeaderActive.Options.UseFont = true;

            tcTransfers.Dock = DockStyle.Fill;
            tcTransfers.Location = new Point(0, 0);

            tcTransfers.Name = "tcTransfers";
            tcTransfers.SelectedTabPage = tpSftp;
            tcTransfers.Size = new Size(564, 157);
            tcTransfers.TabIndex = 26;
            tcTransfers.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tpSftp, tpS3, tpS3Url, tcAzureStorage });
            // 
            // tpSftp
            // 
            tpSftp.Controls.Add(labelControl31);
            tpSftp.Controls.Add(txtSftpDirectory);
            tpSftp.Controls.Add(labelControl14);
            tpSftp.Controls.Add(txtSftpComment);
            tpSftp.Controls.Add(labelControl12);
            tpSftp.Controls.Add(labelControl11);
            tpSftp.Controls.Add(txtSftpPassword);
            tpSftp.Controls.Add(txtSftpUsername);
            tpSftp.Controls.Add(seSftpPortNumber);
            tpSftp.Controls.Add(labelControl8);
            tpSftp.Controls.Add(labelControl7);
            tpSftp.Controls.Add(txtSftpServer);
            tpSftp.Name = "tpSftp";
            tpSftp.Size = new Size(562, 132);
            tpSftp.Text = "SFTP";
            // 
            // labelControl31
            // 
            labelControl31.Location = new Point(15, 84);
            labelControl31.Name = "labelControl31";
            labelControl31.Size = new Size(44, 13);
            labelControl31.TabIndex = 44;
            labelControl31.Text = "Directory";
            // 
            // txtSftpDirectory
            // 
            txtSftpDirectory.Location = new Point(89, 82);
            txtSftpDirectory.Name = "txtSftpDirectory";
            txtSftpDirectory.Properties.Appearance.Options.UseBorderColor = true;
            txtSftpDirectory.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtSftpDirectory.Properties.Sorted = true;
            txtSftpDirectory.Properties.ValidateOnEnterKey = false;
            txtSftpDirectory.Size = new Size(149, 20);
            toolTipTitleItem16.Text = "--scd";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "The default path to upload files to. If the directory does not exist, it will be created.";
            toolTipTitleItem17.Text = "Do NOT include a leading slash! Valid example: foo/bar";
            superToolTip9.Items.Add(toolTipTitleItem16);
            superToolTip9.Items.Add(toolTipItem13);
            superToolTip9.Items.Add(toolTipSeparatorItem10);
            superToolTip9.Items.Add(toolTipTitleItem17);
            txtSftpDirectory.SuperTip = superToolTip9;
            txtSftpDirectory.TabIndex = 5;
            txtSftpDirectory.Tag = "--scd";
            // 
            // labelControl14
            // 
            labelControl14.Location = new Point(15, 58);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(45, 13);
            labelControl14.TabIndex = 42;
            labelControl14.Text = "Comment";
            // 
            // txtSftpComment
            // 
            txtSftpComment.Location = new Point(89, 56);
            txtSftpComment.Name = "txtSftpComment";
            txtSftpComment.Properties.Appearance.Options.UseBorderColor = true;
            txtSftpComment.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtSftpComment.Properties.Sorted = true;
            txtSftpComment.Properties.ValidateOnEnterKey = false;
            txtSftpComment.Size = new Size(149, 20);
            toolTipTitleItem18.Text = "--scc";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Comment to include in the file name when transfering VHD(X) zip file";
            toolTipTitleItem19.LeftIndent = 6;
            toolTipTitleItem19.Text = "Defaults to the name of the computer where KAPE is executed";
            superToolTip10.Items.Add(toolTipTitleItem18);
            superToolTip10.Items.Add(toolTipItem14);
            superToolTip10.Items.Add(toolTipSeparatorItem11);
            superToolTip10.Items.Add(toolTipTitleItem19);
            txtSftpComment.SuperTip = superToolTip10;
            txtSftpComment.TabIndex = 4;
            txtSftpComment.Tag = "--scc";
            // 
            // labelControl12
            // 
            labelControl12.Location = new Point(279, 33);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new Size(46, 13);
            labelControl12.TabIndex = 40;
            labelControl12.Text = "Password";
            // 
            // labelControl11
            // 
            labelControl11.Location = new Point(279, 7);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(48, 13);
            labelControl11.TabIndex = 39;
            labelControl11.Text = "Username";
            // 
            // txtSftpPassword
            // 
            txtSftpPassword.Location = new Point(342, 30);
            txtSftpPassword.Name = "txtSftpPassword";
            txtSftpPassword.Properties.Appearance.Options.UseBorderColor = true;
            txtSftpPassword.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtSftpPassword.Properties.Sorted = true;
            txtSftpPassword.Properties.ValidateOnEnterKey = false;
            txtSftpPassword.Size = new Size(149, 20);
            toolTipTitleItem20.Text = "--scpw";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "The password for the SFTP server";
            superToolTip11.Items.Add(toolTipTitleItem20);
            superToolTip11.Items.Add(toolTipItem15);
            txtSftpPassword.SuperTip = superToolTip11;
            txtSftpPassword.TabIndex = 3;
            txtSftpPassword.Tag = "--scpw";
            // 
            // txtSftpUsername
            // 
            txtSftpUsername.Location = new Point(342, 4);
            txtSftpUsername.Name = "txtSftpUsername";
            txtSftpUsername.Properties.Appearance.Options.UseBorderColor = true;
            txtSftpUsername.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtSftpUsername.Properties.NullValuePrompt = "Required";
            txtSftpUsername.Properties.Sorted = true;
            txtSftpUsername.Properties.ValidateOnEnterKey = false;
            txtSftpUsername.Size = new Size(149, 20);
            toolTipTitleItem21.Text = "--scu";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "The username for the SFTP server";
            superToolTip12.Items.Add(toolTipTitleItem21);
            superToolTip12.Items.Add(toolTipItem16);
            txtSftpUsername.SuperTip = superToolTip12;
            txtSftpUsername.TabIndex = 2;
            txtSftpUsername.Tag = "--scu";
            // 
            // seSftpPortNumber
            // 
            seSftpPortNumber.EditValue = new decimal(new int[] { 22, 0, 0, 0 });
            seSftpPortNumber.Location = new Point(89, 30);
            seSftpPortNumber.MenuManager = barManager1;
            seSftpPortNumber.Name = "seSftpPortNumber";
            seSftpPortNumber.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            seSftpPortNumber.Properties.DisplayFormat.FormatString = "#####";
            seSftpPortNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            seSftpPortNumber.Properties.EditFormat.FormatString = "#####";
            seSftpPortNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            seSftpPortNumber.Properties.Mask.EditMask = "#####";
            seSftpPortNumber.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
            seSftpPortNumber.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            seSftpPortNumber.Size = new Size(149, 20);
            toolTipTitleItem22.Text = "--scp";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "The port number for the SFTP server";
            superToolTip13.Items.Add(toolTipTitleItem22);
            superToolTip13.Items.Add(toolTipItem17);
            seSftpPortNumber.SuperTip = superToolTip13;
            seSftpPortNumber.TabIndex = 1;
            seSftpPortNumber.Tag = "--scp";
            // 
            // labelControl8
            // 
            labelControl8.Location = new Point(15, 33);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(20, 13);
            labelControl8.TabIndex = 35;
            labelControl8.Text = "Port";
            // 
            // labelControl7
            // 
            labelControl7.Location = new Point(15, 7);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(32, 13);
            labelControl7.TabIndex = 34;
            labelControl7.Text = "Server";
            // 
            // txtSftpServer
            // 
            txtSftpServer.Location = new Point(89, 4);
            txtSftpServer.Name = "txtSftpServer";
            txtSftpServer.Properties.Appearance.Options.UseBorderColor = true;
            txtSftpServer.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtSftpServer.Properties.NullValuePrompt = "Required";
            txtSftpServer.Properties.Sorted = true;
            txtSftpServer.Properties.ValidateOnEnterKey = false;
            txtSftpServer.Size = new Size(149, 20);
            toolTipTitleItem23.Text = "--scs";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "The host name or IP address of the SFTP server to transfer the compressed VHD(X) zip file";
            superToolTip14.Items.Add(toolTipTitleItem23);
            superToolTip14.Items.Add(toolTipItem18);
            txtSftpServer.SuperTip = superToolTip14;
            txtSftpServer.TabIndex = 0;
            txtSftpServer.Tag = "--scs";
            // 
            // tpS3
            // 
            tpS3.Controls.Add(tcS3Info);
            tpS3.Name = "tpS3";
            tpS3.Size = new Size(562, 132);
            tpS3.Text = "S3";
            // 
            // tcS3Info
            // 
            tcS3Info.AppearancePage.HeaderActive.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            tcS3Info.AppearancePage.HeaderActive.Options.UseFont = true;

            tcS3Info.Dock = DockStyle.Fill;
            tcS3Info.Location = new Point(0, 0);

            tcS3Info.Name = "tcS3Info";
            tcS3Info.SelectedTabPage = tpS3General;
            tcS3Info.Size = new Size(562, 132);
            tcS3Info.TabIndex = 55;
            tcS3Info.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tpS3General, tpS3Creds });
            // 
            // tpS3General
            // 
            tpS3General.Controls.Add(txtS3KeyPrefix);
            tpS3General.Controls.Add(labelControl29);
            tpS3General.Controls.Add(cbS3Provider);
            tpS3General.Controls.Add(labelControl28);
            tpS3General.Controls.Add(labelControl27);
            tpS3General.Controls.Add(labelControl22);
            tpS3General.Controls.Add(txtS3Comment);
            tpS3General.Controls.Add(labelControl19);
            tpS3General.Controls.Add(txtS3Bucket);
            tpS3General.Controls.Add(labelControl20);
            tpS3General.Controls.Add(txtS3Region);
            tpS3General.Name = "tpS3General";
            tpS3General.Size = new Size(560, 107);
            tpS3General.Text = "General";
            // 
            // txtS3KeyPrefix
            // 
            txtS3KeyPrefix.Location = new Point(302, 29);
            txtS3KeyPrefix.Name = "txtS3KeyPrefix";
            txtS3KeyPrefix.Properties.Appearance.Options.UseBorderColor = true;
            txtS3KeyPrefix.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtS3KeyPrefix.Properties.Sorted = true;
            txtS3KeyPrefix.Properties.ValidateOnEnterKey = false;
            txtS3KeyPrefix.Size = new Size(246, 20);
            toolTipTitleItem24.Text = "--s3kp";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Key prefix to use. When set, this serves as the 'directory' where the file will be uploaded";
            superToolTip15.Items.Add(toolTipTitleItem24);
            superToolTip15.Items.Add(toolTipItem19);
            txtS3KeyPrefix.SuperTip = superToolTip15;
            txtS3KeyPrefix.TabIndex = 70;
            txtS3KeyPrefix.Tag = "--s3kp";
            // 
            // labelControl29
            // 
            labelControl29.Location = new Point(249, 32);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new Size(49, 13);
            labelControl29.TabIndex = 69;
            labelControl29.Text = "Key prefix";
            // 
            // cbS3Provider
            // 
            cbS3Provider.EditValue = "";
            cbS3Provider.Location = new Point(78, 29);
            cbS3Provider.MenuManager = barManager1;
            cbS3Provider.Name = "cbS3Provider";
            cbS3Provider.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbS3Provider.Properties.Items.AddRange(new object[] { "spAmazonS3", "spDigitalOcean", "spGoogleStorage", "spWasabi", "spBackblazeB2", "spHuawei", "spAlibaba", "spIBM", "spLinode" });
            cbS3Provider.Properties.NullValuePrompt = "Required";
            cbS3Provider.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbS3Provider.Size = new Size(149, 20);
            toolTipTitleItem29.Text = "--s3p";
            toolTipItem24.Text = "S3 provider name. Set this to the provider you are using";
            toolTipTitleItem30.Text = "For Oracle S3, use the CLI as --s3o is required";
            superToolTip16.Items.Add(toolTipTitleItem29);
            superToolTip16.Items.Add(toolTipSeparatorItem12);
            superToolTip16.Items.Add(toolTipItem24);
            superToolTip16.Items.Add(toolTipSeparatorItem13);
            superToolTip16.Items.Add(toolTipTitleItem30);
            cbS3Provider.SuperTip = superToolTip16;
            cbS3Provider.TabIndex = 1;
            cbS3Provider.Tag = "--s3p";
            // 
            // labelControl28
            // 
            labelControl28.Location = new Point(4, 32);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new Size(40, 13);
            labelControl28.TabIndex = 67;
            labelControl28.Text = "Provider";
            // 
            // labelControl27
            // 
            labelControl27.Location = new Point(321, 87);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new Size(222, 13);
            labelControl27.TabIndex = 66;
            labelControl27.Text = "For Oracle S3, use the CLI as --s3o is required";
            // 
            // labelControl22
            // 
            labelControl22.Location = new Point(4, 58);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new Size(45, 13);
            labelControl22.TabIndex = 65;
            labelControl22.Text = "Comment";
            // 
            // txtS3Comment
            // 
            txtS3Comment.Location = new Point(78, 55);
            txtS3Comment.Name = "txtS3Comment";
            txtS3Comment.Properties.Appearance.Options.UseBorderColor = true;
            txtS3Comment.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtS3Comment.Properties.Sorted = true;
            txtS3Comment.Properties.ValidateOnEnterKey = false;
            txtS3Comment.Size = new Size(149, 20);
            toolTipTitleItem31.Text = "--s3c";
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "Comment to include in the file name when transfering VHD(X) zip file";
            toolTipTitleItem32.LeftIndent = 6;
            toolTipTitleItem32.Text = "Defaults to the name of the computer where KAPE is executed";
            superToolTip17.Items.Add(toolTipTitleItem31);
            superToolTip17.Items.Add(toolTipItem25);
            superToolTip17.Items.Add(toolTipSeparatorItem14);
            superToolTip17.Items.Add(toolTipTitleItem32);
            txtS3Comment.SuperTip = superToolTip17;
            txtS3Comment.TabIndex = 4;
            txtS3Comment.Tag = "--s3c";
            // 
            // labelControl19
            // 
            labelControl19.Location = new Point(249, 6);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new Size(32, 13);
            labelControl19.TabIndex = 62;
            labelControl19.Text = "Bucket";
            // 
            // txtS3Bucket
            // 
            txtS3Bucket.Location = new Point(302, 3);
            txtS3Bucket.Name = "txtS3Bucket";
            txtS3Bucket.Properties.Appearance.Options.UseBorderColor = true;
            txtS3Bucket.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtS3Bucket.Properties.NullValuePrompt = "Required";
            txtS3Bucket.Properties.Sorted = true;
            txtS3Bucket.Properties.ValidateOnEnterKey = false;
            txtS3Bucket.Size = new Size(246, 20);
            toolTipTitleItem33.Text = "--s3b";
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "Bucket name to use";
            superToolTip18.Items.Add(toolTipTitleItem33);
            superToolTip18.Items.Add(toolTipItem26);
            txtS3Bucket.SuperTip = superToolTip18;
            txtS3Bucket.TabIndex = 2;
            txtS3Bucket.Tag = "--s3b";
            // 
            // labelControl20
            // 
            labelControl20.Location = new Point(4, 6);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new Size(33, 13);
            labelControl20.TabIndex = 61;
            labelControl20.Text = "Region";
            // 
            // txtS3Region
            // 
            txtS3Region.Location = new Point(78, 3);
            txtS3Region.Name = "txtS3Region";
            txtS3Region.Properties.Appearance.Options.UseBorderColor = true;
            txtS3Region.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtS3Region.Properties.NullValuePrompt = "Required";
            txtS3Region.Properties.Sorted = true;
            txtS3Region.Properties.ValidateOnEnterKey = false;
            txtS3Region.Size = new Size(149, 20);
            toolTipTitleItem34.Text = "--s3r";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Be sure to use the system name as supplied by AWS";
            toolTipTitleItem36.LeftIndent = 6;
            toolTipTitleItem36.Text = "Example: us-west-1 or ap-southeast-2";
            superToolTip19.Items.Add(toolTipTitleItem34);
            superToolTip19.Items.Add(toolTipItem20);
            superToolTip19.Items.Add(toolTipSeparatorItem15);
            superToolTip19.Items.Add(toolTipTitleItem36);
            txtS3Region.SuperTip = superToolTip19;
            txtS3Region.TabIndex = 0;
            txtS3Region.Tag = "--s3r";
            // 
            // tpS3Creds
            // 
            tpS3Creds.Controls.Add(labelControl30);
            tpS3Creds.Controls.Add(txtS3SessionToken);
            tpS3Creds.Controls.Add(labelControl17);
            tpS3Creds.Controls.Add(txtS3SecretKey);
            tpS3Creds.Controls.Add(labelControl18);
            tpS3Creds.Controls.Add(txtS3AccessKey);
            tpS3Creds.Name = "tpS3Creds";
            tpS3Creds.Size = new Size(560, 107);
            tpS3Creds.Text = "Credentials";
            // 
            // labelControl30
            // 
            labelControl30.Location = new Point(3, 58);
            labelControl30.Name = "labelControl30";
            labelControl30.Size = new Size(66, 13);
            labelControl30.TabIndex = 70;
            labelControl30.Text = "Session token";
            // 
            // txtS3SessionToken
            // 
            txtS3SessionToken.Location = new Point(75, 55);
            txtS3SessionToken.Name = "txtS3SessionToken";
            txtS3SessionToken.Properties.Appearance.Options.UseBorderColor = true;
            txtS3SessionToken.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtS3SessionToken.Properties.Sorted = true;
            txtS3SessionToken.Properties.ValidateOnEnterKey = false;
            txtS3SessionToken.Size = new Size(470, 20);
            toolTipTitleItem41.Text = "--s3st";
            toolTipItem27.LeftIndent = 6;
            toolTipItem27.Text = "S3 Session token";
            superToolTip20.Items.Add(toolTipTitleItem41);
            superToolTip20.Items.Add(toolTipItem27);
            txtS3SessionToken.SuperTip = superToolTip20;
            txtS3SessionToken.TabIndex = 2;
            txtS3SessionToken.Tag = "--s3st";
            // 
            // labelControl17
            // 
            labelControl17.Location = new Point(3, 32);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new Size(66, 13);
            labelControl17.TabIndex = 68;
            labelControl17.Text = "Access secret";
            // 
            // txtS3SecretKey
            // 
            txtS3SecretKey.Location = new Point(75, 29);
            txtS3SecretKey.Name = "txtS3SecretKey";
            txtS3SecretKey.Properties.Appearance.Options.UseBorderColor = true;
            txtS3SecretKey.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtS3SecretKey.Properties.NullValuePrompt = "Required";
            txtS3SecretKey.Properties.Sorted = true;
            txtS3SecretKey.Properties.ValidateOnEnterKey = false;
            txtS3SecretKey.Size = new Size(470, 20);
            toolTipTitleItem42.Text = "--s3s";
            toolTipItem28.LeftIndent = 6;
            toolTipItem28.Text = "S3 Access secret";
            toolTipTitleItem43.LeftIndent = 6;
            toolTipTitleItem43.Text = "Example: SECRET_ACCESS_KEY_PLACEHOLDER";
            superToolTip21.Items.Add(toolTipTitleItem42);
            superToolTip21.Items.Add(toolTipItem28);
            superToolTip21.Items.Add(toolTipSeparatorItem16);
            superToolTip21.Items.Add(toolTipTitleItem43);
            txtS3SecretKey.SuperTip = superToolTip21;
            txtS3SecretKey.TabIndex = 1;
            txtS3SecretKey.Tag = "--s3s";
            // 
            // labelControl18
            // 
            labelControl18.Location = new Point(3, 6);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new Size(53, 13);
            labelControl18.TabIndex = 67;
            labelControl18.Text = "Access key";
            // 
            // txtS3AccessKey
            // 
            txtS3AccessKey.Location = new Point(75, 3);
            txtS3AccessKey.Name = "txtS3AccessKey";
            txtS3AccessKey.Properties.Appearance.Options.UseBorderColor = true;
            txtS3AccessKey.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtS3AccessKey.Properties.NullValuePrompt = "Required";
            txtS3AccessKey.Properties.Sorted = true;
            txtS3AccessKey.Properties.ValidateOnEnterKey = false;
            txtS3AccessKey.Size = new Size(470, 20);
            toolTipTitleItem44.Text = "--s3k";
            toolTipItem29.LeftIndent = 6;
            toolTipItem29.Text = "S3 Access key";
            toolTipTitleItem45.LeftIndent = 6;
            toolTipTitleItem45.Text = "Example: ACCESS_KEY_ID_PLACEHOLDER";
            superToolTip22.Items.Add(toolTipTitleItem44);
            superToolTip22.Items.Add(toolTipItem29);
            superToolTip22.Items.Add(toolTipSeparatorItem17);
            superToolTip22.Items.Add(toolTipTitleItem45);
            txtS3AccessKey.SuperTip = superToolTip22;
            txtS3AccessKey.TabIndex = 0;
            txtS3AccessKey.Tag = "--s3k";
            // 
            // tpS3Url
            // 
            tpS3Url.Controls.Add(txtS3Url);
            tpS3Url.Name = "tpS3Url";
            tpS3Url.Size = new Size(562, 132);
            tpS3Url.Text = "AWS S3 Presigned URL";
            // 
            // txtS3Url
            // 
            txtS3Url.Dock = DockStyle.Fill;
            txtS3Url.Location = new Point(0, 0);
            txtS3Url.MenuManager = barManager1;
            txtS3Url.Name = "txtS3Url";
            txtS3Url.Size = new Size(562, 132);
            toolTipTitleItem46.Text = "--s3url";
            toolTipItem30.Text = "The presigned URL for S3 allowing a PUT operation";
            toolTipItem31.Appearance.Options.UseImage = true;
            toolTipItem31.ImageOptions.Image = ((Image)(resources.GetObject("resource.Image")));
            toolTipItem31.Text = "Since the URL determines the filename that will be stored, create the URL as needed since the filename KAPE creates will have no correlation to what is sent to S3";
            superToolTip23.Items.Add(toolTipTitleItem46);
            superToolTip23.Items.Add(toolTipSeparatorItem18);
            superToolTip23.Items.Add(toolTipItem30);
            superToolTip23.Items.Add(toolTipSeparatorItem19);
            superToolTip23.Items.Add(toolTipItem31);
            txtS3Url.SuperTip = superToolTip23;
            txtS3Url.TabIndex = 0;
            txtS3Url.Tag = "--s3url";
            // 
            // tcAzureStorage
            // 
            tcAzureStorage.Controls.Add(labelControl21);
            tcAzureStorage.Controls.Add(txtSasComment);
            tcAzureStorage.Controls.Add(labelControl24);
            tcAzureStorage.Controls.Add(txtSasUri);
            tcAzureStorage.Name = "tcAzureStorage";
            tcAzureStorage.Size = new Size(562, 132);
            tcAzureStorage.Text = "Azure storage";
            // 
            // labelControl21
            // 
            labelControl21.Location = new Point(15, 33);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new Size(45, 13);
            labelControl21.TabIndex = 50;
            labelControl21.Text = "Comment";
            // 
            // txtSasComment
            // 
            txtSasComment.Location = new Point(89, 30);
            txtSasComment.Name = "txtSasComment";
            txtSasComment.Properties.Appearance.Options.UseBorderColor = true;
            txtSasComment.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtSasComment.Properties.Sorted = true;
            txtSasComment.Properties.ValidateOnEnterKey = false;
            txtSasComment.Size = new Size(149, 20);
            toolTipTitleItem55.Text = "--asc";
            toolTipItem32.LeftIndent = 6;
            toolTipItem32.Text = "Comment to include in the file name when transfering VHD(X) zip file";
            toolTipTitleItem56.LeftIndent = 6;
            toolTipTitleItem56.Text = "Defaults to the name of the computer where KAPE is executed";
            superToolTip24.Items.Add(toolTipTitleItem55);
            superToolTip24.Items.Add(toolTipItem32);
            superToolTip24.Items.Add(toolTipSeparatorItem20);
            superToolTip24.Items.Add(toolTipTitleItem56);
            txtSasComment.SuperTip = superToolTip24;
            txtSasComment.TabIndex = 1;
            txtSasComment.Tag = "--asc";
            // 
            // labelControl24
            // 
            labelControl24.Location = new Point(15, 7);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new Size(35, 13);
            labelControl24.TabIndex = 44;
            labelControl24.Text = "SAS Uri";
            // 
            // txtSasUri
            // 
            txtSasUri.Location = new Point(89, 4);
            txtSasUri.Name = "txtSasUri";
            txtSasUri.Properties.Appearance.Options.UseBorderColor = true;
            txtSasUri.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtSasUri.Properties.NullValuePrompt = "Required";
            txtSasUri.Properties.Sorted = true;
            txtSasUri.Properties.ValidateOnEnterKey = false;
            txtSasUri.Size = new Size(374, 20);
            toolTipTitleItem57.Text = "--asu";
            toolTipItem33.LeftIndent = 6;
            toolTipItem33.Text = "Azure Storage SAS Uri";
            toolTipTitleItem58.LeftIndent = 6;
            toolTipTitleItem58.Text = "Example: https://uploadaccount.blob.example/test/?sp=racwdl&st=2019-08-07T16:07:44Z&se=2019-08-08T16:07:44Z&sv=2018-03-28&sig=SIGNATURE_PLACEHOLDER&sr=c";
            superToolTip25.Items.Add(toolTipTitleItem57);
            superToolTip25.Items.Add(toolTipItem33);
            superToolTip25.Items.Add(toolTipSeparatorItem21);
            superToolTip25.Items.Add(toolTipTitleItem58);
            txtSasUri.SuperTip = superToolTip25;
            txtSasUri.TabIndex = 0;
            txtSasUri.Tag = "--asu";
            // 
            // btnExcludeFile
            // 
            btnExcludeFile.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            btnExcludeFile.Location = new Point(246, 396);

            btnExcludeFile.Name = "btnExcludeFile";
            btnExcludeFile.Size = new Size(20, 20);
            toolTipTitleItem47.Text = "Select SHA-1 exclusion file";
            toolTipItem34.LeftIndent = 6;
            toolTipItem34.Text = "Click to select exclusion text file";
            superToolTip26.Items.Add(toolTipTitleItem47);
            superToolTip26.Items.Add(toolTipItem34);
            btnExcludeFile.SuperTip = superToolTip26;
            btnExcludeFile.TabIndex = 16;
            btnExcludeFile.Text = "...";
            // 
            // labelControl16
            // 
            labelControl16.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            labelControl16.Location = new Point(6, 377);

            labelControl16.Name = "labelControl16";
            labelControl16.Size = new Size(82, 13);
            labelControl16.TabIndex = 23;
            labelControl16.Text = "SHA-1 exclusions";
            // 
            // cbSha1Exclusion
            // 
            cbSha1Exclusion.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            cbSha1Exclusion.Location = new Point(6, 396);
            cbSha1Exclusion.Name = "cbSha1Exclusion";
            cbSha1Exclusion.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbSha1Exclusion.Properties.Sorted = true;
            cbSha1Exclusion.Properties.ValidateOnEnterKey = false;
            cbSha1Exclusion.Size = new Size(234, 20);
            toolTipTitleItem48.Text = "--hex";
            toolTipItem35.LeftIndent = 6;
            toolTipItem35.Text = "Path to file containing SHA-1 hashes to exclude. Only files with hashes not found will be copied";
            toolTipTitleItem49.LeftIndent = 6;
            toolTipTitleItem49.Text = "All deduplicated files will be recorded in the 'skiplog.csv' file";
            superToolTip27.Items.Add(toolTipTitleItem48);
            superToolTip27.Items.Add(toolTipItem35);
            superToolTip27.Items.Add(toolTipTitleItem49);
            cbSha1Exclusion.SuperTip = superToolTip27;
            cbSha1Exclusion.TabIndex = 15;
            cbSha1Exclusion.Tag = "--hex";
            // 
            // ckTargetM
            // 
            ckTargetM.Location = new Point(511, 51);
            ckTargetM.Name = "ckTargetM";
            ckTargetM.Properties.Caption = "Add %m";
            ckTargetM.Size = new Size(66, 19);
            toolTipTitleItem50.Text = "%m";
            toolTipItem36.LeftIndent = 6;
            toolTipItem36.Text = "If checked, KAPE will replace %m with the machine name where KAPE is executing";
            superToolTip28.Items.Add(toolTipTitleItem50);
            superToolTip28.Items.Add(toolTipItem36);
            ckTargetM.SuperTip = superToolTip28;
            ckTargetM.TabIndex = 6;
            ckTargetM.Tag = "";
            // 
            // ckUseTransfer
            // 
            ckUseTransfer.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            ckUseTransfer.Enabled = false;
            ckUseTransfer.Location = new Point(471, 400);
            ckUseTransfer.Name = "ckUseTransfer";
            ckUseTransfer.Properties.Caption = "Transfer";
            ckUseTransfer.Size = new Size(81, 19);
            toolTipTitleItem51.Text = "Transfer";
            toolTipItem37.LeftIndent = 6;
            toolTipItem37.Text = "If checked, allow transfer configuration";
            superToolTip29.Items.Add(toolTipTitleItem51);
            superToolTip29.Items.Add(toolTipItem37);
            ckUseTransfer.SuperTip = superToolTip29;
            ckUseTransfer.TabIndex = 13;
            ckUseTransfer.Tag = "";
            // 
            // gcTargets
            // 
            gcTargets.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcTargets.Location = new Point(5, 76);
            gcTargets.MainView = gvTargets;
            gcTargets.Name = "gcTargets";
            gcTargets.Size = new Size(567, 255);
            gcTargets.TabIndex = 7;
            gcTargets.Tag = "--target";
            gcTargets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvTargets });
            gvTargets.GridControl = gcTargets;
            gvTargets.Name = "gvTargets";
            // 
            // ckTargetD
            // 
            ckTargetD.Location = new Point(439, 51);
            ckTargetD.Name = "ckTargetD";
            ckTargetD.Properties.Caption = "Add %d";
            ckTargetD.Size = new Size(66, 19);
            toolTipTitleItem52.Text = "%d";
            toolTipItem38.LeftIndent = 6;
            toolTipItem38.Text = "If checked, KAPE will replace %d with a timestamp for uniqueness";
            toolTipTitleItem53.LeftIndent = 6;
            toolTipTitleItem53.Text = "Format: yyyyMMddTHHmmss";
            superToolTip30.Items.Add(toolTipTitleItem52);
            superToolTip30.Items.Add(toolTipItem38);
            superToolTip30.Items.Add(toolTipSeparatorItem23);
            superToolTip30.Items.Add(toolTipTitleItem53);
            ckTargetD.SuperTip = superToolTip30;
            ckTargetD.TabIndex = 5;
            ckTargetD.Tag = "";
            // 
            // labelControl15
            // 
            labelControl15.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            labelControl15.Location = new Point(281, 377);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new Size(52, 13);
            labelControl15.TabIndex = 20;
            labelControl15.Text = "Base name";
            // 
            // ckZipContainer
            // 
            ckZipContainer.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            ckZipContainer.EditValue = true;
            ckZipContainer.Enabled = false;
            ckZipContainer.Location = new Point(344, 400);
            ckZipContainer.Name = "ckZipContainer";
            ckZipContainer.Properties.Caption = "Zip container";
            ckZipContainer.Size = new Size(101, 19);
            toolTipTitleItem54.Text = "--zv";
            toolTipItem39.LeftIndent = 6;
            toolTipItem39.Text = "If checked, zip the container file after copying files into it";
            superToolTip31.Items.Add(toolTipTitleItem54);
            superToolTip31.Items.Add(toolTipItem39);
            ckZipContainer.SuperTip = superToolTip31;
            ckZipContainer.TabIndex = 12;
            ckZipContainer.Tag = "--zv";
            // 
            // ckVSCs
            // 
            ckVSCs.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            ckVSCs.Location = new Point(6, 346);
            ckVSCs.Name = "ckVSCs";
            ckVSCs.Properties.Caption = "Process VSCs";
            ckVSCs.Size = new Size(87, 19);
            toolTipTitleItem59.Text = "--vss";
            toolTipItem40.LeftIndent = 6;
            toolTipItem40.Text = "If checked, KAPE will find and search all volume shadow copies found on Target source";
            superToolTip32.Items.Add(toolTipTitleItem59);
            superToolTip32.Items.Add(toolTipItem40);
            ckVSCs.SuperTip = superToolTip32;
            ckVSCs.TabIndex = 8;
            ckVSCs.Tag = "--vss";
            // 
            // ckDeduplicate
            // 
            ckDeduplicate.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            ckDeduplicate.EditValue = true;
            ckDeduplicate.Location = new Point(145, 346);
            ckDeduplicate.Name = "ckDeduplicate";
            ckDeduplicate.Properties.Caption = "Deduplicate";
            ckDeduplicate.Size = new Size(91, 19);
            toolTipTitleItem60.Text = "--tdd";
            toolTipItem41.LeftIndent = 6;
            toolTipItem41.Text = "If checked, KAPE will deduplicate files based on their SHA-1 hash.";
            toolTipTitleItem61.LeftIndent = 6;
            toolTipTitleItem61.Text = "First file found wins";
            superToolTip33.Items.Add(toolTipTitleItem60);
            superToolTip33.Items.Add(toolTipItem41);
            superToolTip33.Items.Add(toolTipSeparatorItem24);
            superToolTip33.Items.Add(toolTipTitleItem61);
            ckDeduplicate.SuperTip = superToolTip33;
            ckDeduplicate.TabIndex = 9;
            ckDeduplicate.Tag = "--tdd";
            // 
            // labelControl5
            // 
            labelControl5.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            labelControl5.Location = new Point(281, 349);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(47, 13);
            labelControl5.TabIndex = 13;
            labelControl5.Text = "Container";
            // 
            // ckTFlush
            // 
            ckTFlush.EditValue = true;
            ckTFlush.Location = new Point(383, 51);
            ckTFlush.Name = "ckTFlush";
            ckTFlush.Properties.Caption = "Flush";
            ckTFlush.Size = new Size(52, 19);
            toolTipTitleItem62.Text = "--tflush";
            toolTipItem42.LeftIndent = 6;
            toolTipItem42.Text = "If checked, KAPE will delete the Target destination directory and all subdirectories prior to searching";
            superToolTip34.Items.Add(toolTipTitleItem62);
            superToolTip34.Items.Add(toolTipItem42);
            ckTFlush.SuperTip = superToolTip34;
            ckTFlush.TabIndex = 4;
            ckTFlush.Tag = "--tflush";
            // 
            // btnTDest
            // 
            btnTDest.Location = new Point(357, 50);
            btnTDest.Name = "btnTDest";
            btnTDest.Size = new Size(20, 20);
            toolTipTitleItem63.Text = "Select Target destination";
            toolTipItem43.LeftIndent = 6;
            toolTipItem43.Text = "Click to select Target destination directory";
            superToolTip35.Items.Add(toolTipTitleItem63);
            superToolTip35.Items.Add(toolTipItem43);
            btnTDest.SuperTip = superToolTip35;
            btnTDest.TabIndex = 3;
            btnTDest.Text = "...";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(5, 53);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(88, 13);
            labelControl2.TabIndex = 6;
            labelControl2.Text = "Target destination";
            // 
            // btnTSource
            // 
            btnTSource.Location = new Point(357, 24);
            btnTSource.Name = "btnTSource";
            btnTSource.Size = new Size(20, 20);
            toolTipTitleItem64.Text = "Select Target source";
            toolTipItem44.LeftIndent = 6;
            toolTipItem44.Text = "Click to select Target source directory";
            superToolTip36.Items.Add(toolTipTitleItem64);
            superToolTip36.Items.Add(toolTipItem44);
            btnTSource.SuperTip = superToolTip36;
            btnTSource.TabIndex = 1;
            btnTSource.Text = "...";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(5, 27);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(67, 13);
            labelControl1.TabIndex = 3;
            labelControl1.Text = "Target source";
            // 
            // rgContainer
            // 
            rgContainer.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            rgContainer.EditValue = (short)0;
            rgContainer.Location = new Point(344, 343);
            rgContainer.Name = "rgContainer";
            rgContainer.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem((short)0, "None"), new RadioGroupItem((short)1, "VHDX"), new RadioGroupItem((short)2, "VHD"), new RadioGroupItem(3, "Zip") });
            rgContainer.Size = new Size(228, 25);
            toolTipTitleItem65.Text = "--vhd | --vhdx | --zip";
            toolTipItem45.LeftIndent = 6;
            toolTipItem45.Text = "If selected, KAPE will copy all files into a container file of the appropriate type";
            toolTipTitleItem66.LeftIndent = 6;
            toolTipTitleItem66.Text = "Container base name required when this option is used";
            superToolTip37.Items.Add(toolTipTitleItem65);
            superToolTip37.Items.Add(toolTipItem45);
            superToolTip37.Items.Add(toolTipSeparatorItem25);
            superToolTip37.Items.Add(toolTipTitleItem66);
            rgContainer.SuperTip = superToolTip37;
            rgContainer.TabIndex = 10;
            // 
            // cbTSource
            // 
            cbTSource.Location = new Point(99, 24);
            cbTSource.Name = "cbTSource";
            cbTSource.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbTSource.Properties.NullValuePrompt = "Required";
            cbTSource.Properties.Sorted = true;
            cbTSource.Properties.ValidateOnEnterKey = false;
            cbTSource.Size = new Size(252, 20);
            toolTipTitleItem67.Text = "--tsource";
            toolTipItem46.LeftIndent = 6;
            toolTipItem46.Text = "The source directory where KAPE should look for files";
            superToolTip38.Items.Add(toolTipTitleItem67);
            superToolTip38.Items.Add(toolTipItem46);
            cbTSource.SuperTip = superToolTip38;
            cbTSource.TabIndex = 0;
            cbTSource.Tag = "--tsource";
            // 
            // cbTDest
            // 
            cbTDest.Location = new Point(99, 50);
            cbTDest.Name = "cbTDest";
            cbTDest.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbTDest.Properties.NullValuePrompt = "Required";
            cbTDest.Properties.Sorted = true;
            cbTDest.Properties.ValidateOnEnterKey = false;
            cbTDest.Size = new Size(252, 20);
            toolTipTitleItem68.Text = "--tdest";
            toolTipItem47.LeftIndent = 6;
            toolTipItem47.Text = "The destination directory where KAPE should copy files to as they are found";
            superToolTip39.Items.Add(toolTipTitleItem68);
            superToolTip39.Items.Add(toolTipItem47);
            cbTDest.SuperTip = superToolTip39;
            cbTDest.TabIndex = 2;
            cbTDest.Tag = "--tdest";
            // 
            // txtContainerBaseName
            // 
            txtContainerBaseName.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            txtContainerBaseName.Enabled = false;
            txtContainerBaseName.Location = new Point(344, 374);
            txtContainerBaseName.Name = "txtContainerBaseName";
            txtContainerBaseName.Properties.Appearance.Options.UseBorderColor = true;
            txtContainerBaseName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtContainerBaseName.Properties.NullValuePrompt = "Required";
            txtContainerBaseName.Properties.Sorted = true;
            txtContainerBaseName.Properties.ValidateOnEnterKey = false;
            txtContainerBaseName.Size = new Size(228, 20);
            toolTipTitleItem69.Text = "Container base name";
            toolTipItem48.LeftIndent = 6;
            toolTipItem48.Text = "The base name of the vhd or vhdx container file where KAPE will store files to";
            superToolTip40.Items.Add(toolTipTitleItem69);
            superToolTip40.Items.Add(toolTipItem48);
            txtContainerBaseName.SuperTip = superToolTip40;
            txtContainerBaseName.TabIndex = 11;
            // 
            // ckUseTarget
            // 
            ckUseTarget.Location = new Point(1, 5);
            ckUseTarget.Name = "ckUseTarget";
            ckUseTarget.Properties.Caption = "Use Target options";
            ckUseTarget.Size = new Size(236, 19);
            toolTipTitleItem70.Text = "Use Target options";
            toolTipItem49.LeftIndent = 6;
            toolTipItem49.Text = "Check to enable Target processing";
            superToolTip41.Items.Add(toolTipTitleItem70);
            superToolTip41.Items.Add(toolTipItem49);
            ckUseTarget.SuperTip = superToolTip41;
            ckUseTarget.TabIndex = 0;
            // 
            // groupControl2
            // 
            groupControl2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            groupControl2.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(ckRetainLocalCopies);
            groupControl2.Controls.Add(ckIfw);
            groupControl2.Controls.Add(txtZipPassword);
            groupControl2.Controls.Add(ckZipPassword);
            groupControl2.Controls.Add(ckTrace);
            groupControl2.Controls.Add(ckDebug);
            groupControl2.Location = new Point(1, 552);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(620, 87);
            groupControl2.TabIndex = 2;
            groupControl2.Text = "Other options";
            // 
            // ckRetainLocalCopies
            // 
            ckRetainLocalCopies.Location = new Point(481, 56);
            ckRetainLocalCopies.Name = "ckRetainLocalCopies";
            ckRetainLocalCopies.Properties.Caption = "Retain local copies";
            ckRetainLocalCopies.Size = new Size(126, 19);
            toolTipTitleItem71.Text = "--rlc";
            toolTipItem50.LeftIndent = 6;
            toolTipItem50.Text = "If true, local copy of transferred files will NOT be deleted after upload";
            toolTipTitleItem72.LeftIndent = 6;
            toolTipTitleItem72.Text = "Default is FALSE";
            superToolTip42.Items.Add(toolTipTitleItem71);
            superToolTip42.Items.Add(toolTipItem50);
            superToolTip42.Items.Add(toolTipTitleItem72);
            ckRetainLocalCopies.SuperTip = superToolTip42;
            ckRetainLocalCopies.TabIndex = 6;
            ckRetainLocalCopies.Tag = "--rlc";
            // 
            // ckIfw
            // 
            ckIfw.Location = new Point(481, 23);
            ckIfw.Name = "ckIfw";
            ckIfw.Properties.Caption = "Ignore FTK warning";
            ckIfw.Size = new Size(126, 19);
            toolTipTitleItem73.Text = "--ifw";
            toolTipItem51.LeftIndent = 6;
            toolTipItem51.Text = "If false, KAPE will warn if a process related to FTK is found, then exit. Set to true to ignore this warning and attempt to proceed.";
            toolTipTitleItem74.LeftIndent = 6;
            toolTipTitleItem74.Text = "Default is FALSE";
            superToolTip43.Items.Add(toolTipTitleItem73);
            superToolTip43.Items.Add(toolTipItem51);
            superToolTip43.Items.Add(toolTipTitleItem74);
            ckIfw.SuperTip = superToolTip43;
            ckIfw.TabIndex = 5;
            ckIfw.Tag = "--ifw";
            // 
            // txtZipPassword
            // 
            txtZipPassword.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            txtZipPassword.Enabled = false;
            txtZipPassword.Location = new Point(131, 56);
            txtZipPassword.Name = "txtZipPassword";
            txtZipPassword.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtZipPassword.Properties.Sorted = true;
            txtZipPassword.Properties.ValidateOnEnterKey = false;
            txtZipPassword.Size = new Size(126, 20);
            toolTipTitleItem75.Text = "Variable key";
            toolTipItem52.LeftIndent = 6;
            toolTipItem52.Text = "The key for a variable";
            toolTipTitleItem76.LeftIndent = 6;
            toolTipTitleItem76.Text = ((string)(resources.GetObject("toolTipTitleItem66.Text")));
            superToolTip44.Items.Add(toolTipTitleItem75);
            superToolTip44.Items.Add(toolTipItem52);
            superToolTip44.Items.Add(toolTipSeparatorItem26);
            superToolTip44.Items.Add(toolTipTitleItem76);
            txtZipPassword.SuperTip = superToolTip44;
            txtZipPassword.TabIndex = 4;
            txtZipPassword.Tag = "";
            // 
            // ckZipPassword
            // 
            ckZipPassword.Location = new Point(6, 56);
            ckZipPassword.Name = "ckZipPassword";
            ckZipPassword.Properties.Caption = "Zip password";
            ckZipPassword.Size = new Size(120, 19);
            toolTipTitleItem77.Text = "--zpw";
            toolTipItem53.LeftIndent = 6;
            toolTipItem53.Text = "When set, use the supplied password when creating zip files via --zip | --zv | --zm";
            superToolTip45.Items.Add(toolTipTitleItem77);
            superToolTip45.Items.Add(toolTipItem53);
            ckZipPassword.SuperTip = superToolTip45;
            ckZipPassword.TabIndex = 3;
            ckZipPassword.Tag = "--zpw";
            // 
            // ckTrace
            // 
            ckTrace.Location = new Point(131, 23);
            ckTrace.Name = "ckTrace";
            ckTrace.Properties.Caption = "Trace messages";
            ckTrace.Size = new Size(126, 19);
            toolTipTitleItem78.Text = "--trace";
            toolTipItem54.LeftIndent = 6;
            toolTipItem54.Text = "Display even more details during execution";
            superToolTip46.Items.Add(toolTipTitleItem78);
            superToolTip46.Items.Add(toolTipItem54);
            ckTrace.SuperTip = superToolTip46;
            ckTrace.TabIndex = 1;
            ckTrace.Tag = "--trace";
            // 
            // ckDebug
            // 
            ckDebug.Location = new Point(5, 23);
            ckDebug.Name = "ckDebug";
            ckDebug.Properties.Caption = "Debug messages";
            ckDebug.Size = new Size(120, 19);
            toolTipTitleItem79.Text = "--debug";
            toolTipItem55.LeftIndent = 6;
            toolTipItem55.Text = "Display additional details during execution";
            superToolTip47.Items.Add(toolTipTitleItem79);
            superToolTip47.Items.Add(toolTipItem55);
            ckDebug.SuperTip = superToolTip47;
            ckDebug.TabIndex = 0;
            ckDebug.Tag = "--debug";
            // 
            // gbModuleOptions
            // 
            gbModuleOptions.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            gbModuleOptions.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gbModuleOptions.AppearanceCaption.Options.UseFont = true;
            gbModuleOptions.Controls.Add(ckModuleM);
            gbModuleOptions.Controls.Add(cbMValue);
            gbModuleOptions.Controls.Add(cbMKey);
            gbModuleOptions.Controls.Add(labelControl6);
            gbModuleOptions.Controls.Add(labelControl4);
            gbModuleOptions.Controls.Add(btnAddMVar);
            gbModuleOptions.Controls.Add(lbMVariables);
            gbModuleOptions.Controls.Add(labelControl3);
            gbModuleOptions.Controls.Add(gcModules);
            gbModuleOptions.Controls.Add(ckModuleD);
            gbModuleOptions.Controls.Add(ckMZip);
            gbModuleOptions.Controls.Add(labelControl13);
            gbModuleOptions.Controls.Add(rgExportFormat);
            gbModuleOptions.Controls.Add(ckMFlush);
            gbModuleOptions.Controls.Add(btnMDest);
            gbModuleOptions.Controls.Add(labelControl9);
            gbModuleOptions.Controls.Add(btnMSource);
            gbModuleOptions.Controls.Add(labelControl10);
            gbModuleOptions.Controls.Add(txtMSource);
            gbModuleOptions.Controls.Add(txtMDest);
            gbModuleOptions.Enabled = false;
            gbModuleOptions.Location = new Point(1, 27);
            gbModuleOptions.Name = "gbModuleOptions";
            gbModuleOptions.Size = new Size(620, 517);
            gbModuleOptions.TabIndex = 1;
            gbModuleOptions.Text = "Module options";
            // 
            // ckModuleM
            // 
            ckModuleM.Location = new Point(506, 50);
            ckModuleM.Name = "ckModuleM";
            ckModuleM.Properties.Caption = "Add %m";
            ckModuleM.Size = new Size(66, 19);
            toolTipTitleItem80.Text = "%m";
            toolTipItem56.LeftIndent = 6;
            toolTipItem56.Text = "If checked, KAPE will replace %m with the machine name where KAPE is executing";
            superToolTip48.Items.Add(toolTipTitleItem80);
            superToolTip48.Items.Add(toolTipItem56);
            ckModuleM.SuperTip = superToolTip48;
            ckModuleM.TabIndex = 6;
            ckModuleM.Tag = "";
            // 
            // cbMValue
            // 
            cbMValue.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            cbMValue.Location = new Point(459, 400);
            cbMValue.Name = "cbMValue";
            cbMValue.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbMValue.Properties.Sorted = true;
            cbMValue.Properties.ValidateOnEnterKey = false;
            cbMValue.Size = new Size(148, 20);
            toolTipTitleItem81.Text = "Module variable value";
            toolTipItem57.LeftIndent = 6;
            toolTipItem57.Text = "The value for a variable";
            toolTipTitleItem82.LeftIndent = 6;
            toolTipTitleItem82.Text = ((string)(resources.GetObject("toolTipTitleItem72.Text")));
            superToolTip49.Items.Add(toolTipTitleItem81);
            superToolTip49.Items.Add(toolTipItem57);
            superToolTip49.Items.Add(toolTipSeparatorItem27);
            superToolTip49.Items.Add(toolTipTitleItem82);
            cbMValue.SuperTip = superToolTip49;
            cbMValue.TabIndex = 12;
            cbMValue.Tag = "";
            // 
            // cbMKey
            // 
            cbMKey.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            cbMKey.Location = new Point(459, 374);
            cbMKey.Name = "cbMKey";
            cbMKey.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbMKey.Properties.Sorted = true;
            cbMKey.Properties.ValidateOnEnterKey = false;
            cbMKey.Size = new Size(148, 20);
            toolTipTitleItem83.Text = "Module variable key";
            toolTipItem58.LeftIndent = 6;
            toolTipItem58.Text = "The key for a variable";
            toolTipTitleItem84.LeftIndent = 6;
            toolTipTitleItem84.Text = ((string)(resources.GetObject("toolTipTitleItem74.Text")));
            superToolTip50.Items.Add(toolTipTitleItem83);
            superToolTip50.Items.Add(toolTipItem58);
            superToolTip50.Items.Add(toolTipSeparatorItem28);
            superToolTip50.Items.Add(toolTipTitleItem84);
            cbMKey.SuperTip = superToolTip50;
            cbMKey.TabIndex = 11;
            cbMKey.Tag = "";
            // 
            // labelControl6
            // 
            labelControl6.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            labelControl6.Location = new Point(418, 403);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(26, 13);
            labelControl6.TabIndex = 25;
            labelControl6.Text = "Value";
            // 
            // labelControl4
            // 
            labelControl4.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            labelControl4.Location = new Point(418, 377);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(18, 13);
            labelControl4.TabIndex = 24;
            labelControl4.Text = "Key";
            // 
            // btnAddMVar
            // 
            btnAddMVar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            btnAddMVar.Enabled = false;
            btnAddMVar.ImageOptions.Image = ((Image)(resources.GetObject("btnAddMVar.ImageOptions.Image")));
            btnAddMVar.Location = new Point(459, 459);
            btnAddMVar.Name = "btnAddMVar";
            btnAddMVar.Size = new Size(63, 20);
            toolTipTitleItem85.Text = "Add variable";
            toolTipItem59.LeftIndent = 6;
            toolTipItem59.Text = "Click to add key:value pair to the list of variables";
            toolTipTitleItem86.LeftIndent = 6;
            toolTipTitleItem86.Text = "All spaces will be removed when adding";
            superToolTip51.Items.Add(toolTipTitleItem85);
            superToolTip51.Items.Add(toolTipItem59);
            superToolTip51.Items.Add(toolTipSeparatorItem29);
            superToolTip51.Items.Add(toolTipTitleItem86);
            btnAddMVar.SuperTip = superToolTip51;
            btnAddMVar.TabIndex = 13;
            btnAddMVar.Text = "Add";
            // 
            // lbMVariables
            // 
            lbMVariables.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            lbMVariables.Location = new Point(100, 374);
            lbMVariables.Name = "lbMVariables";
            lbMVariables.Size = new Size(312, 105);
            lbMVariables.SortOrder = SortOrder.Ascending;
            toolTipTitleItem87.Text = "Module variables";
            toolTipItem60.LeftIndent = 6;
            toolTipItem60.Text = ((string)(resources.GetObject("toolTipItem54.Text")));
            toolTipTitleItem88.LeftIndent = 6;
            toolTipTitleItem88.Text = "Select a row and press DELETE to remove";
            superToolTip52.Items.Add(toolTipTitleItem87);
            superToolTip52.Items.Add(toolTipItem60);
            superToolTip52.Items.Add(toolTipSeparatorItem30);
            superToolTip52.Items.Add(toolTipTitleItem88);
            lbMVariables.SuperTip = superToolTip52;
            lbMVariables.TabIndex = 10;
            lbMVariables.Tag = "--mvars";
            // 
            // labelControl3
            // 
            labelControl3.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            labelControl3.Location = new Point(6, 377);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(80, 13);
            labelControl3.TabIndex = 21;
            labelControl3.Text = "Module variables";
            // 
            // gcModules
            // 
            gcModules.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcModules.Location = new Point(6, 76);
            gcModules.MainView = gvModules;
            gcModules.Name = "gcModules";
            gcModules.Size = new Size(609, 255);
            gcModules.TabIndex = 8;
            gcModules.Tag = "--module";
            gcModules.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvModules });
            gvModules.GridControl = gcModules;
            gvModules.Name = "gvModules";
            // 
            // ckModuleD
            // 
            ckModuleD.Location = new Point(435, 50);
            ckModuleD.Name = "ckModuleD";
            ckModuleD.Properties.Caption = "Add %d";
            ckModuleD.Size = new Size(65, 19);
            toolTipTitleItem89.Text = "%d";
            toolTipItem61.LeftIndent = 6;
            toolTipItem61.Text = "If checked, KAPE will replace %d with a timestamp for uniqueness";
            toolTipTitleItem90.LeftIndent = 6;
            toolTipTitleItem90.Text = "Format: yyyyMMddTHHmmss";
            superToolTip53.Items.Add(toolTipTitleItem89);
            superToolTip53.Items.Add(toolTipItem61);
            superToolTip53.Items.Add(toolTipSeparatorItem31);
            superToolTip53.Items.Add(toolTipTitleItem90);
            ckModuleD.SuperTip = superToolTip53;
            ckModuleD.TabIndex = 5;
            ckModuleD.Tag = "";
            // 
            // ckMZip
            // 
            ckMZip.Location = new Point(577, 50);
            ckMZip.Name = "ckMZip";
            ckMZip.Properties.Caption = "Zip";
            ckMZip.Size = new Size(41, 19);
            toolTipTitleItem91.Text = "--zm";
            toolTipItem62.LeftIndent = 6;
            toolTipItem62.Text = "If checked, the contents of --mdest will be zipped";
            superToolTip54.Items.Add(toolTipTitleItem91);
            superToolTip54.Items.Add(toolTipItem62);
            ckMZip.SuperTip = superToolTip54;
            ckMZip.TabIndex = 7;
            ckMZip.Tag = "--zm";
            // 
            // labelControl13
            // 
            labelControl13.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            labelControl13.Location = new Point(6, 349);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(67, 13);
            labelControl13.TabIndex = 20;
            labelControl13.Text = "Export format";
            // 
            // rgExportFormat
            // 
            rgExportFormat.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            rgExportFormat.Location = new Point(100, 343);
            rgExportFormat.Name = "rgExportFormat";
            rgExportFormat.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "Default"), new RadioGroupItem("csv", "CSV"), new RadioGroupItem("html", "HTML"), new RadioGroupItem("json", "JSON") });
            rgExportFormat.Size = new Size(252, 25);
            toolTipTitleItem92.Text = "--mef";
            toolTipItem63.LeftIndent = 6;
            toolTipItem63.Text = "The export format KAPE should tell Modules to use";
            toolTipTitleItem93.LeftIndent = 6;
            toolTipTitleItem93.Text = "This overrides the default export format as defined in a Module";
            superToolTip55.Items.Add(toolTipTitleItem92);
            superToolTip55.Items.Add(toolTipItem63);
            superToolTip55.Items.Add(toolTipSeparatorItem32);
            superToolTip55.Items.Add(toolTipTitleItem93);
            rgExportFormat.SuperTip = superToolTip55;
            rgExportFormat.TabIndex = 9;
            rgExportFormat.Tag = "--mef";
            // 
            // ckMFlush
            // 
            ckMFlush.EditValue = true;
            ckMFlush.Location = new Point(384, 50);
            ckMFlush.Name = "ckMFlush";
            ckMFlush.Properties.Caption = "Flush";
            ckMFlush.Size = new Size(62, 19);
            toolTipTitleItem94.Text = "--mflush";
            toolTipItem64.LeftIndent = 6;
            toolTipItem64.Text = "If checked, KAPE will delete the Module destination directory and all subdirectories prior to processing";
            superToolTip56.Items.Add(toolTipTitleItem94);
            superToolTip56.Items.Add(toolTipItem64);
            ckMFlush.SuperTip = superToolTip56;
            ckMFlush.TabIndex = 4;
            ckMFlush.Tag = "--mflush";
            // 
            // btnMDest
            // 
            btnMDest.Location = new Point(358, 50);
            btnMDest.Name = "btnMDest";
            btnMDest.Size = new Size(20, 20);
            toolTipTitleItem95.Text = "Select Module destination";
            toolTipItem65.LeftIndent = 6;
            toolTipItem65.Text = "Click to select Module destination directory";
            superToolTip57.Items.Add(toolTipTitleItem95);
            superToolTip57.Items.Add(toolTipItem65);
            btnMDest.SuperTip = superToolTip57;
            btnMDest.TabIndex = 3;
            btnMDest.Text = "...";
            // 
            // labelControl9
            // 
            labelControl9.Location = new Point(6, 53);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new Size(90, 13);
            labelControl9.TabIndex = 12;
            labelControl9.Text = "Module destination";
            // 
            // btnMSource
            // 
            btnMSource.Location = new Point(358, 24);
            btnMSource.Name = "btnMSource";
            btnMSource.Size = new Size(20, 20);
            toolTipTitleItem96.Text = "Select Module source";
            toolTipItem66.LeftIndent = 6;
            toolTipItem66.Text = "Click to select Module source directory";
            superToolTip58.Items.Add(toolTipTitleItem96);
            superToolTip58.Items.Add(toolTipItem66);
            btnMSource.SuperTip = superToolTip58;
            btnMSource.TabIndex = 1;
            btnMSource.Text = "...";
            // 
            // labelControl10
            // 
            labelControl10.Location = new Point(6, 27);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(69, 13);
            labelControl10.TabIndex = 9;
            labelControl10.Text = "Module source";
            // 
            // txtMSource
            // 
            txtMSource.Location = new Point(100, 24);
            txtMSource.Name = "txtMSource";
            txtMSource.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtMSource.Properties.Sorted = true;
            txtMSource.Properties.ValidateOnEnterKey = false;
            txtMSource.Size = new Size(252, 20);
            toolTipTitleItem97.Text = "--msource";
            toolTipItem67.LeftIndent = 6;
            toolTipItem67.Text = "The source directory where KAPE should look for files when running the selected Module";
            toolTipTitleItem100.LeftIndent = 6;
            toolTipTitleItem100.Text = "If left unpopulated and Target options are being used, this value will inherit --tdest. When using %d in the Target options, do NOT populate this option.";
            superToolTip59.Items.Add(toolTipTitleItem97);
            superToolTip59.Items.Add(toolTipItem67);
            superToolTip59.Items.Add(toolTipSeparatorItem33);
            superToolTip59.Items.Add(toolTipTitleItem100);
            txtMSource.SuperTip = superToolTip59;
            txtMSource.TabIndex = 0;
            txtMSource.Tag = "--msource";
            // 
            // txtMDest
            // 
            txtMDest.Location = new Point(100, 50);
            txtMDest.Name = "txtMDest";
            txtMDest.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtMDest.Properties.NullValuePrompt = "Required";
            txtMDest.Properties.Sorted = true;
            txtMDest.Properties.ValidateOnEnterKey = false;
            txtMDest.Size = new Size(252, 20);
            toolTipTitleItem98.Text = "--mdest";
            toolTipItem69.LeftIndent = 6;
            toolTipItem69.Text = "The destination directory where KAPE should save all output files from Modules";
            superToolTip60.Items.Add(toolTipTitleItem98);
            superToolTip60.Items.Add(toolTipItem69);
            txtMDest.SuperTip = superToolTip60;
            txtMDest.TabIndex = 2;
            txtMDest.Tag = "--mdest";
            // 
            // ckUseModule
            // 
            ckUseModule.Location = new Point(1, 5);
            ckUseModule.Name = "ckUseModule";
            ckUseModule.Properties.Caption = "Use Module options";
            ckUseModule.Size = new Size(236, 19);
            toolTipTitleItem99.Text = "Use Module options";
            toolTipItem70.LeftIndent = 6;
            toolTipItem70.Text = "Check to enable Module processing";
            superToolTip61.Items.Add(toolTipTitleItem99);
            superToolTip61.Items.Add(toolTipItem70);
            ckUseModule.SuperTip = superToolTip61;
            ckUseModule.TabIndex = 0;


            // 
            // gridView1
            // 
            gridView1.Name = "gridView1";
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(btnSelectAll),
            new LinkPersistInfo(btnSelectNone),
            new LinkPersistInfo(btnSelectInvert)});
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // Main
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1244, 868);
            Controls.Add(splitContainerControl1);
            Controls.Add(btnSync);
            Controls.Add(lblCopyStatus);
            Controls.Add(btnCopyCommand);
            Controls.Add(btnExecute);
            Controls.Add(groupControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.Icon = (Icon)resources.GetObject("Main.IconOptions.Icon");
            MinimumSize = new Size(1246, 900);
            Name = "Main";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "gKAPE";
            Load += Form1_Load;
            ((ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(txtCLI.Properties)).EndInit();
            ((ISupportInitialize)(barManager1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((ISupportInitialize)(this.repositoryItemHypertextLabel1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((ISupportInitialize)(repositoryItemBreadCrumbEdit1)).EndInit();
            ((ISupportInitialize)(splitContainerControl1.Panel1)).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)(splitContainerControl1.Panel2)).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(gbTargetOptions)).EndInit();
            gbTargetOptions.ResumeLayout(false);
            gbTargetOptions.PerformLayout();
            ((ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            tpTargetVars.ResumeLayout(false);
            tpTargetVars.PerformLayout();
            ((ISupportInitialize)(cbTValue.Properties)).EndInit();
            ((ISupportInitialize)(cbTKey.Properties)).EndInit();
            ((ISupportInitialize)(lbTVariables)).EndInit();
            tpTransferOptions.ResumeLayout(false);
            ((ISupportInitialize)(tcTransfers)).EndInit();
            tcTransfers.ResumeLayout(false);
            tpSftp.ResumeLayout(false);
            tpSftp.PerformLayout();
            ((ISupportInitialize)(txtSftpDirectory.Properties)).EndInit();
            ((ISupportInitialize)(txtSftpComment.Properties)).EndInit();
            ((ISupportInitialize)(txtSftpPassword.Properties)).EndInit();
            ((ISupportInitialize)(txtSftpUsername.Properties)).EndInit();
            ((ISupportInitialize)(seSftpPortNumber.Properties)).EndInit();
            ((ISupportInitialize)(txtSftpServer.Properties)).EndInit();
            tpS3.ResumeLayout(false);
            ((ISupportInitialize)(tcS3Info)).EndInit();
            tcS3Info.ResumeLayout(false);
            tpS3General.ResumeLayout(false);
            tpS3General.PerformLayout();
            ((ISupportInitialize)(txtS3KeyPrefix.Properties)).EndInit();
            ((ISupportInitialize)(cbS3Provider.Properties)).EndInit();
            ((ISupportInitialize)(txtS3Comment.Properties)).EndInit();
            ((ISupportInitialize)(txtS3Bucket.Properties)).EndInit();
            ((ISupportInitialize)(txtS3Region.Properties)).EndInit();
            tpS3Creds.ResumeLayout(false);
            tpS3Creds.PerformLayout();
            ((ISupportInitialize)(txtS3SessionToken.Properties)).EndInit();
            ((ISupportInitialize)(txtS3SecretKey.Properties)).EndInit();
            ((ISupportInitialize)(txtS3AccessKey.Properties)).EndInit();
            tpS3Url.ResumeLayout(false);
            ((ISupportInitialize)(txtS3Url.Properties)).EndInit();
            tcAzureStorage.ResumeLayout(false);
            tcAzureStorage.PerformLayout();
            ((ISupportInitialize)(txtSasComment.Properties)).EndInit();
            ((ISupportInitialize)(txtSasUri.Properties)).EndInit();
            ((ISupportInitialize)(cbSha1Exclusion.Properties)).EndInit();
            ((ISupportInitialize)(ckTargetM.Properties)).EndInit();
            ((ISupportInitialize)(ckUseTransfer.Properties)).EndInit();
            ((ISupportInitialize)(gcTargets)).EndInit();
            ((ISupportInitialize)(gvTargets)).EndInit();
            ((ISupportInitialize)(ckTargetD.Properties)).EndInit();
            ((ISupportInitialize)(ckZipContainer.Properties)).EndInit();
            ((ISupportInitialize)(ckVSCs.Properties)).EndInit();
            ((ISupportInitialize)(ckDeduplicate.Properties)).EndInit();
            ((ISupportInitialize)(ckTFlush.Properties)).EndInit();
            ((ISupportInitialize)(rgContainer.Properties)).EndInit();
            ((ISupportInitialize)(cbTSource.Properties)).EndInit();
            ((ISupportInitialize)(cbTDest.Properties)).EndInit();
            ((ISupportInitialize)(txtContainerBaseName.Properties)).EndInit();
            ((ISupportInitialize)(ckUseTarget.Properties)).EndInit();
            ((ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((ISupportInitialize)(ckRetainLocalCopies.Properties)).EndInit();
            ((ISupportInitialize)(ckIfw.Properties)).EndInit();
            ((ISupportInitialize)(txtZipPassword.Properties)).EndInit();
            ((ISupportInitialize)(ckZipPassword.Properties)).EndInit();
            ((ISupportInitialize)(ckTrace.Properties)).EndInit();
            ((ISupportInitialize)(ckDebug.Properties)).EndInit();
            ((ISupportInitialize)(gbModuleOptions)).EndInit();
            gbModuleOptions.ResumeLayout(false);
            gbModuleOptions.PerformLayout();
            ((ISupportInitialize)(ckModuleM.Properties)).EndInit();
            ((ISupportInitialize)(cbMValue.Properties)).EndInit();
            ((ISupportInitialize)(cbMKey.Properties)).EndInit();
            ((ISupportInitialize)(lbMVariables)).EndInit();
            ((ISupportInitialize)(gcModules)).EndInit();
            ((ISupportInitialize)(gvModules)).EndInit();
            ((ISupportInitialize)(ckModuleD.Properties)).EndInit();
            ((ISupportInitialize)(ckMZip.Properties)).EndInit();
            ((ISupportInitialize)(rgExportFormat.Properties)).EndInit();
            ((ISupportInitialize)(ckMFlush.Properties)).EndInit();
            ((ISupportInitialize)(txtMSource.Properties)).EndInit();
            ((ISupportInitialize)(txtMDest.Properties)).EndInit();
            ((ISupportInitialize)(ckUseModule.Properties)).EndInit();

            ((ISupportInitialize)(gridView1)).EndInit();
            ((ISupportInitialize)(popupMenu1)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

    }
}
