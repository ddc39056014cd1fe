// Stand-in for DevExpress (DevExpress.Utils.Drawing.GraphicsCache, ObjectInfoArgs and BorderPainter),
// which can't be had here: just what measuring a MemoEdit's text needs.
using System;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    /// <summary>Holds the Graphics that text is measured with; Dispose releases it.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g)
        {
            Graphics = g;
        }

        internal Graphics Graphics { get; }

        public void Dispose()
        {
            Graphics.Dispose();
        }
    }

    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
    }

    public class BorderPainter
    {
        readonly int breidd;

        internal BorderPainter(int breidd)
        {
            this.breidd = breidd;
        }

        /// <summary>The rectangle with the border around e.Bounds.</summary>
        public Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e)
        {
            return Rectangle.Inflate(e.Bounds, breidd, breidd);
        }
    }
}
