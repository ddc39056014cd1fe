// Stand-in for DevExpress (DevExpress.XtraEditors.ViewInfo.MemoEditViewInfo), which can't be had here:
// the rectangles of a MemoEdit and the height its text needs, measured with TextRenderer.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class MemoEditViewInfo
    {
        readonly MemoEdit memo;
        readonly int rammi;

        internal MemoEditViewInfo(MemoEdit memo)
        {
            this.memo = memo;
            switch (memo.Kassi.BorderStyle)
            {
                case System.Windows.Forms.BorderStyle.Fixed3D: rammi = SystemInformation.Border3DSize.Height; break;
                case System.Windows.Forms.BorderStyle.FixedSingle: rammi = SystemInformation.BorderSize.Height; break;
                default: rammi = 0; break;
            }
            ClientRect = Rectangle.Inflate(memo.ClientRectangle, -rammi, -rammi);
            BorderPainter = new BorderPainter(rammi);
        }

        /// <summary>The memo inside its border.</summary>
        public Rectangle ClientRect { get; }

        /// <summary>Where the text is written: the whole of ClientRect.</summary>
        public Rectangle MaskBoxRect
        {
            get { return ClientRect; }
        }

        /// <summary>Adds the memo's border around a rectangle.</summary>
        public BorderPainter BorderPainter { get; }

        /// <summary>The height the memo's text takes when wrapped to the given width (one line at least).</summary>
        public int CalcHeight(GraphicsCache cache, int width)
        {
            string texti = memo.Text.Length == 0 ? " " : memo.Text;
            Size stærð = TextRenderer.MeasureText(cache.Graphics, texti, memo.Font, new Size(Math.Max(width, 1), int.MaxValue),
                TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl);
            return stærð.Height;
        }
    }
}
