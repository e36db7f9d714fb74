// Stands in for the linker's import table: the program's `DllImport("", EntryPoint = "")` lines name this
// attribute (the global namespace is searched before `using` imports), which carries no binding of its own;
// stubs/Bind gives each such method its body.
using System;
using System.Runtime.InteropServices;

[AttributeUsage(AttributeTargets.Method)]
public sealed class DllImportAttribute : Attribute
{
    public DllImportAttribute(string dllName) { Value = dllName; }
    public string Value { get; }
    public string EntryPoint;
    public CallingConvention CallingConvention;
    public bool SetLastError;
}
