/*
 * A small fixed tool window, kept off the taskbar, that shows one static message with no progress
 * or cancel control.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace gkape
{
    /// <summary>
    /// The wait form shown while kape.exe runs.
    /// </summary>
    public class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            ClientSize = new Size(260, 60);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            Text = "gkape";
            Controls.Add(new LabelControl { Text = "Please wait while KAPE runs...", Location = new Point(20, 22) });
        }
    }
}
