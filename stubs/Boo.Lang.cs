// Stand-in for the Boo runtime: only the equality that the converted scripts call.
namespace Boo.Lang.Runtime {
    public static class RuntimeServices {
        public static bool EqualityOperator(object lhs, object rhs) => Equals(lhs, rhs);
    }
}
