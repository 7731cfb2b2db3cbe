using System;
using System.Windows.Forms;    // Form

namespace 公文排版
{
    /// <summary>
    /// Wraps a raw window handle so a form can be shown owned by a window that is not a .NET
    /// control.
    /// </summary>
    public class ClsWinWrap : IWin32Window
    {
        private IntPtr m_Handle;                               // Hold the handle to the window    
        public ClsWinWrap(IntPtr handle)
        {
            m_Handle = handle;
        }
        /// <summary>
        /// The int overload suits callers that hold the handle as a 32-bit value, such as Word's
        /// Hwnd.
        /// </summary>
        public ClsWinWrap(int handle)
        {
            m_Handle = new IntPtr(handle);
        }
        #region IWin32Window Members

        // Refer to the handle of the window being wrapped    
        public IntPtr Handle { get { return m_Handle; } }

        // Use the form's Show method to show the form with this window as the parent    
        public void Show(Form frm)
        {
            // Passing this as owner keeps the form in front of the wrapped window.
            frm.Show(this);
        }
        // Use the form's ShowDialog method to show the form with this window as the parent
        public DialogResult ShowDialog(Form frm)
        {
            return frm.ShowDialog(this);
        }
        #endregion
    }
}
