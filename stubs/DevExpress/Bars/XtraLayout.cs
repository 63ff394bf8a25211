// Stand-in for DevExpress DevExpress.XtraLayout (DevExpress is not available here): only the members this project calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : System.ComponentModel.Component
    {
        public string Text { get; set; }
        public string Name { get; set; }
        public System.Windows.Forms.Control Control { get; set; }
    }
}
