// Plays the linker's part for the program's imports: every bodiless `extern` method of `Module1` gets a body
// that calls the public static method of the same name and parameter types in the host stand-in assembly,
// or else throws EntryPointNotFoundException, as an unresolved import would. Bodies already there are kept.
// Usage: Bind <program assembly> <host assembly>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mono.Cecil;
using Mono.Cecil.Cil;

static class Program
{
    static string Key(MethodReference m) =>
        m.Name + "(" + string.Join(",", m.Parameters.Select(p => p.ParameterType.FullName)) + ")";

    static int Main(string[] args)
    {
        using var host = ModuleDefinition.ReadModule(args[1]);
        var stands = new Dictionary<string, MethodDefinition>();
        foreach (var type in host.GetTypes().Where(t => t.IsPublic || t.IsNestedPublic))
            foreach (var m in type.Methods.Where(m => m.IsPublic && m.IsStatic))
                stands.TryAdd(Key(m), m);

        bool symbols = File.Exists(Path.ChangeExtension(args[0], ".pdb"));
        using var module = ModuleDefinition.ReadModule(args[0], new ReaderParameters { ReadWrite = true, ReadSymbols = symbols });
        var entryPointNotFound = new MethodReference(".ctor", module.TypeSystem.Void,
            new TypeReference("System", nameof(EntryPointNotFoundException), module, module.TypeSystem.CoreLibrary)) { HasThis = true };
        entryPointNotFound.Parameters.Add(new ParameterDefinition(module.TypeSystem.String));
        int bound = 0, unresolved = 0;
        foreach (var m in module.GetType("Module1").Methods.Where(m => m.RVA == 0 && !m.IsAbstract))
        {
            m.PInvokeInfo = null;
            m.IsPInvokeImpl = false;
            m.ImplAttributes = MethodImplAttributes.IL | MethodImplAttributes.Managed;
            m.Body = new MethodBody(m);
            var il = m.Body.GetILProcessor();
            if (stands.TryGetValue(Key(m), out var stand))
            {
                for (int i = 0; i < m.Parameters.Count; i++) il.Emit(OpCodes.Ldarg, m.Parameters[i]);
                il.Emit(OpCodes.Call, module.ImportReference(stand));
                il.Emit(OpCodes.Ret);
                bound++;
            }
            else
            {
                il.Emit(OpCodes.Ldstr, m.Name);
                il.Emit(OpCodes.Newobj, entryPointNotFound);
                il.Emit(OpCodes.Throw);
                unresolved++;
            }
        }
        if (bound + unresolved > 0)
            module.Write(new WriterParameters { WriteSymbols = symbols });
        Console.WriteLine($"Bind: {bound} imports bound to the host, {unresolved} left unresolved");
        return 0;
    }
}
