namespace P001.M150 { public static class _Ns { } }
namespace P001.M060 { public static class _Ns { } }
namespace P001.M040 { public static class _Ns { } }
