// Stand-in for DevExpress (DevExpress is not available here): the bare namespace that `using DevExpress;` names.
namespace DevExpress { internal static class _Ns { } }
