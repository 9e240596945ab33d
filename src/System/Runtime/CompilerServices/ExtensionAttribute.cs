/*
 * Declares the attribute the C# compiler emits on extension methods, letting extension-method
 * syntax compile here.
 */
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal class ExtensionAttribute : Attribute
    {
    }
}
