/*
 * Lists six button kinds, named and numbered the same as CCreateImageType's six capture targets.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using EVNODOR.Image;
namespace EVNODOR.Components
{
    public enum CButtonType
    {
        FullScreen=1,
        ActiveScreen=2,
        Window=3,
        Frame=4,
        Control=5,
        Rectangle=6
    }
}
