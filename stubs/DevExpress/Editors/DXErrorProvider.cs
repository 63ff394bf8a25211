// Stand-in for DevExpress DevExpress.XtraEditors.DXErrorProvider (DevExpress is not available here): only the members this project calls.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public class DXErrorProvider : System.Windows.Forms.ErrorProvider
    {
        public void SetError(System.Windows.Forms.Control c, string text, ErrorType t) => SetError(c, text);
    }
}
