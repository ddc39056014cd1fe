// Stand-in for DevExpress (DevExpress.Utils.AppearanceObject and AppearanceOptions), which can't be had
// here: the colour settings an editor's properties hold, and which of them are in use.
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public Color BackColor { get; set; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }
}
