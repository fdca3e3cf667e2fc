using System;
using Agilent.B1500.Scripting.ServiceInterface;

// A caller raises scripting errors and shows each one's localized message, and its cause's.
ScriptingException[] errors = {
    new UndefinedSymbolException("Vd"),
    new DuplicateVariableNameException("Id"),
    new FunctionExecutionException("sqrt", new FunctionArgumentOutOfRangeException()),
};
foreach (var error in errors) {
    try {
        throw error;
    } catch (ScriptingException e) {
        Console.WriteLine(e.Message);
        if (e.InnerException != null)
            Console.WriteLine("  cause: " + e.InnerException.Message);
    }
}
