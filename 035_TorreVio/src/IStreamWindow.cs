/*
 * An IStream shown in a Windows Forms Control, which can be set but not read back.
 */
using System.Windows.Forms;

namespace TorreVio
{
    public interface IStreamWindow : IStream
    {
        Control StreamControl { set; }
    }
}
