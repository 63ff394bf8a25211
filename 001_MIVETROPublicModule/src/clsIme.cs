using System.Windows.Forms;

namespace MIVETRO.PublicModule
{
    /// <summary>Input-method helper run when a FormBase loads.</summary>
    public static class clsIme
    {
        /// <summary>Switching the input method goes through the Windows IME API, which this platform lacks: the form keeps its IME mode.</summary>
        public static void SetIme(Form form) { }
    }
}
