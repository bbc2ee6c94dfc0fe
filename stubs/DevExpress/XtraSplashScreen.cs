// Stand-in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm (DevExpress can't be had
// here): shows an instance of the given wait form and closes it.
using System;
using System.ComponentModel;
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

            _form = (Form) Activator.CreateInstance(formType);
            _form.StartPosition = FormStartPosition.CenterParent;
            _form.Show(parentForm);
            _form.Refresh();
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

            _form.Close();
            _form.Dispose();
            _form = null;
        }
    }
}
