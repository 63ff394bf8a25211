// Stand-in for DevExpress DevExpress.XtraEditors.Mask (DevExpress is not available here): only the members this project calls.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
}
