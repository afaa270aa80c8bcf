/*
 * Declares a module-level attribute holding an integer version and an empty attribute class, with
 * compiler warnings suppressed around both.
 */
#pragma warning disable
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Module, Inherited = false, AllowMultiple = false)]
    sealed class RefSafetyRulesAttribute(int version) : Attribute
    {
        public int Version = version;
    }
}

namespace Microsoft.CodeAnalysis
{
    sealed class EmbeddedAttribute : System.Attribute { }
}
#pragma warning restore
