// Namespaces that P100 files name only in using lines.
namespace MIVETRO.PublicModule.Tools { public static class _Ns { } }
namespace MIVETRO.PublicModule.Utility { public static class _Ns { } }
namespace MIVETRO.PublicModule.Model { public static class _Ns { } }
