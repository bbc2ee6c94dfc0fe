// Stand-in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm (DevExpress can't be had
// here): shows an instance of the given wait form on a thread of its own, so that it is painted
// while the caller's thread waits, and closes it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        private static Form _form;
        private static Thread _thread;

        /// <summary>
        /// The constructor's arguments, ShowForm's useFadeIn and useFadeOut, and ClosingDelay are
        /// unused here, so unlike DevExpress the wait form never fades in or out.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut)
        {
        }

        public int ClosingDelay { get; set; }

        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (_form != null)
            {
                if (throwExceptionIfAlreadyOpened)
                {
                    throw new InvalidOperationException("The wait form is already shown");
                }

                return;
            }

            var parent = parentForm.Bounds;
            using (var shown = new ManualResetEvent(false))
            {
                _thread = new Thread(() =>
                {
                    var form = (Form) Activator.CreateInstance(formType);
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new Point(parent.X + (parent.Width - form.Width) / 2, parent.Y + (parent.Height - form.Height) / 2);
                    form.Shown += (s, e) =>
                    {
                        _form = form;
                        shown.Set();
                    };
                    Application.Run(form);
                });
                _thread.SetApartmentState(ApartmentState.STA);
                _thread.Start();
                shown.WaitOne();
            }
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (_form == null)
            {
                if (throwExceptionIfAlreadyClosed)
                {
                    throw new InvalidOperationException("The wait form is not shown");
                }

                return;
            }

            _form.Invoke(new Action(_form.Close));
            _thread.Join();
            _form = null;
        }
    }
}
