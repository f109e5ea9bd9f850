using System;
using System.Windows.Forms;

namespace TelreRix.LegacyPrinting
{
    /// <summary>
    /// Adapts a raw window handle to the IWin32Window interface so WinForms
    /// can parent a modal form to it.
    /// </summary>
    internal sealed class Win32WindowWrapper : IWin32Window
    {
        /// <summary>
        /// The handle is neither validated nor released. It must stay valid while a form is
        /// parented to it.
        /// </summary>
        public Win32WindowWrapper(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }
}
