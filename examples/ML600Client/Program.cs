// Example COM client. It creates the class whose ProgId is "ML600ApiClass", as a script host's
// CreateObject would, then reads lines such as "Connect 127.0.0.1" or "SetVelocity 1 2000" from
// standard input, calls that IML600Api member by name and prints the result, the ref values and
// StrMsg.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

static class Program
{
    static int Main()
    {
        Type type = FindProgId("ML600ApiClass");
        object api = Activator.CreateInstance(type);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#"))
                continue;
            Type face = type.GetInterface("IML600Api");
            MethodInfo method = face.GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (method == null)
            {
                Console.WriteLine("{0}: no such member", words[0]);
                continue;
            }
            ParameterInfo[] parameters = method.GetParameters();
            object[] args = new object[parameters.Length];
            try
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    Type t = parameters[i].ParameterType;
                    if (t.IsByRef)
                        t = t.GetElementType();
                    args[i] = Convert.ChangeType(words[i + 1], t);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0}: {1}", words[0], ex.Message);
                continue;
            }
            object result = type.InvokeMember(method.Name, BindingFlags.InvokeMethod, null, api, args);
            Console.Write("{0} -> {1}", method.Name, result is string[] ? string.Join(",", (string[])result) : result);
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].ParameterType.IsByRef)
                    Console.Write(" {0}={1}", parameters[i].Name, args[i]);
            }
            Console.WriteLine();
            Console.WriteLine("  StrMsg: {0}", Convert.ToString(type.InvokeMember("StrMsg", BindingFlags.GetProperty, null, api, null)).TrimEnd('\n'));
        }
        // The library's receive and keep-alive threads are foreground threads; a script host
        // ends its process the same way when the script is done.
        Environment.Exit(0);
        return 0;
    }

    /// <summary>Finds the class registered under a ProgId, as CreateObject does.</summary>
    static Type FindProgId(string progId)
    {
        Assembly.Load("ClassLibraryT");
        foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            foreach (Type t in assembly.GetTypes())
            {
                ProgIdAttribute attribute = (ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute));
                if (attribute != null && attribute.Value == progId)
                    return t;
            }
        }
        throw new TypeLoadException("No class with ProgId " + progId);
    }
}
