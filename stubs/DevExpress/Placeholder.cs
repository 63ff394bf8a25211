namespace DevExpress { internal static class _Ns { } }
