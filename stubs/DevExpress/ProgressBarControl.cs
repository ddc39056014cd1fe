// Stand-in for DevExpress (DevExpress.XtraEditors.ProgressBarControl), which can't be had here: a plain
// ProgressBar whose Position is kept between 0 and Properties.Maximum.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar(this);
        }

        public RepositoryItemProgressBar Properties { get; }

        /// <summary>The bar's value; a position outside 0..Maximum is taken as the nearer end.</summary>
        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }
}
