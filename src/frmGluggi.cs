using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace Geymsluskrá
{
    public partial class frmGluggi : XtraForm
    {
        /// <summary>
        /// Static, so one value is shared by every frmGluggi and outlives each window.
        /// </summary>
        private static String strLast = "";
    }
}
