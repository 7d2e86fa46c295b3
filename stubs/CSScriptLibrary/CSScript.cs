// Stand-in for CS-Script: the evaluator entry point, compiling script code in memory with Roslyn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Castle.DynamicProxy;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;

namespace CSScriptLibrary
{
    public static class CSScript
    {
        public static IEvaluator Evaluator { get; } = new RoslynEvaluator();
    }

    public interface IEvaluator
    {
        /// <summary>
        /// Compiles the code and creates its first class. The object is returned as T when it implements T; otherwise T's
        /// methods are called on it by name (duck typing).
        /// </summary>
        T LoadCode<T>(string scriptText, params object[] args) where T : class;
    }

    internal class RoslynEvaluator : IEvaluator
    {
        private static readonly ProxyGenerator Proxies = new ProxyGenerator();

        public T LoadCode<T>(string scriptText, params object[] args) where T : class
        {
            var assembly = Compile(scriptText);
            var type = assembly.GetTypes().FirstOrDefault(t => t.IsClass && !t.IsNested && !t.IsAbstract && !t.IsDefined(typeof(CompilerGeneratedAttribute), false))
                ?? throw new InvalidOperationException("The script declares no class.");
            var instance = Activator.CreateInstance(type, args);
            return instance as T ?? (T)Proxies.CreateInterfaceProxyWithoutTarget(typeof(T), new DuckTypingInterceptor(instance));
        }

        private static Assembly Compile(string code)
        {
            var compilation = CSharpCompilation.Create(
                "Script" + Guid.NewGuid().ToString("N"),
                new[] { CSharpSyntaxTree.ParseText(code, new CSharpParseOptions(LanguageVersion.Latest)) },
                References(),
                new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));
            using (var image = new MemoryStream())
            {
                var result = compilation.Emit(image);
                if (!result.Success)
                {
                    var errors = result.Diagnostics.Where(d => d.Severity == DiagnosticSeverity.Error).Select(d => d.ToString());
                    // A failed compile throws InvalidOperationException with the error diagnostics
                    // in this stub, while CS-Script reports compile errors with its own
                    // CompilerException.
                    throw new InvalidOperationException("The script does not compile:" + Environment.NewLine + string.Join(Environment.NewLine, errors));
                }
                return Assembly.Load(image.ToArray());
            }
        }

        /// <summary>Scripts see every assembly the program has loaded, the framework's netstandard facade and the dynamic binder.</summary>
        private static IEnumerable<MetadataReference> References()
        {
            var paths = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && !string.IsNullOrEmpty(a.Location))
                .Select(a => a.Location)
                .Concat(new[] { typeof(Microsoft.CSharp.RuntimeBinder.Binder).Assembly.Location, typeof(Enumerable).Assembly.Location })
                .ToList();
            var facade = Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "Facades", "netstandard.dll");
            if (File.Exists(facade))
                paths.Add(facade);
            return paths.Distinct(StringComparer.OrdinalIgnoreCase).Select(p => MetadataReference.CreateFromFile(p));
        }
    }

    /// <summary>Calls the interface method on the script object's public method of the same name and parameter count.</summary>
    internal class DuckTypingInterceptor : IInterceptor
    {
        private readonly object _target;

        internal DuckTypingInterceptor(object target)
        {
            _target = target;
        }

        public void Intercept(IInvocation invocation)
        {
            var wanted = invocation.Method;
            var method = _target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == wanted.Name && m.GetParameters().Length == wanted.GetParameters().Length)
                ?? throw new MissingMethodException(_target.GetType().Name, wanted.Name);
            var result = method.Invoke(_target, invocation.Arguments);
            invocation.ReturnValue = wanted.ReturnType == typeof(void) || wanted.ReturnType.IsInstanceOfType(result) || result == null
                ? result
                : Convert.ChangeType(result, wanted.ReturnType);
        }
    }
}
