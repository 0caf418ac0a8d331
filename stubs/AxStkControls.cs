// Stand-in for STK Engine's globe and map controls (AxAGI.STKX): they are renderers, so here they are blank controls.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxAGI.STKX
{
    public class AxAgUiAxCntrl : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class AxAgUiAxVOCntrl : AxAgUiAxCntrl
    {
    }

    public class AxAgUiAx2DCntrl : AxAgUiAxCntrl
    {
    }
}
