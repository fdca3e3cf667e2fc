/*
 * Tests that every scripting error gives its localized text with its own values filled in, and
 * that it survives serialization. The Messages table pairs each error with its expected text. Two
 * tests walk that table: one reads Message directly, the other reads it after a
 * DataContractSerializer round trip done by RoundTrip. The remaining tests cover a null argument
 * and a wrapped cause.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Agilent.B1500.Scripting.ServiceInterface;
using Xunit;

public class ScriptingExceptionTests
{
    // Each error type with the text its resource gives, its arguments in place.
    static readonly (Exception Error, string Text)[] Messages = {
        (new ScriptingException(), "A scripting error occurred."),
        (new BracketMismatchException(), "The brackets in the expression do not match."),
        (new DuplicateVariableNameException("Vd"), "The variable name 'Vd' is already defined."),
        (new FunctionAbendException(new ScriptingException()), "A function ended abnormally."),
        (new FunctionArgumentException(), "A function argument is not valid."),
        (new FunctionArgumentOutOfRangeException(), "A function argument is out of range."),
        (new FunctionArgumentsParseFailureException("max", "a,"), "The function 'max' could not parse its argument 'a,'."),
        (new FunctionExecutionException("sqrt"), "The function 'sqrt' failed to execute."),
        (new FunctionMacroParseFailureException("m", "1+", new UndefinedSymbolException("x")), "The macro 'm' could not parse the expression '1+'."),
        (new FunctionSignatureMismatchException(), "The arguments do not match the function's signature."),
        (new InvalidLabelAsSystemDefinedObjectException("I$d", '$'), "The label 'I$d' of a system-defined object contains the invalid character '$'."),
        (new InvalidLabelAsUserDefinedObjectException("V#1", '#'), "The label 'V#1' of a user-defined object contains the invalid character '#'."),
        (new MissingOperandException(3), "An operand is missing at position 3."),
        (new OperandTypeMismatchException("+"), "The operands of the operator '+' have mismatched types."),
        (new MissingOperatorException(5), "An operator is missing at position 5."),
        (new OperatorLocationErrorException("*"), "The operator '*' is in an invalid position."),
        (new UndefinedSymbolException("Vd"), "The symbol 'Vd' is not defined."),
        (new VectorSizeOutOfRangeException(10001), "The vector size is out of range: at most 10001 is allowed."),
    };

    [Fact]
    public void EachErrorGivesItsLocalizedTextWithItsArguments() {
        // Message is built on each read from the resource for the current UI culture, so these
        // texts hold only where that culture's resource gives them.
        foreach (var (error, text) in Messages)
            Assert.Equal(text, error.Message);
    }

    [Fact]
    public void NullDuplicateNameShowsAsEmpty() {
        // string.Format renders a null argument as empty text, so the quotes stay with nothing
        // between them.
        Assert.Equal("The variable name '' is already defined.", new DuplicateVariableNameException(null).Message);
    }

    [Fact]
    public void CauseIsKeptAndMessageStaysOwn() {
        var system = new InvalidOperationException("boom");
        var nls = new UndefinedSymbolException("x");
        // InvalidOperationException is a SystemException, so this uses the SystemException
        // overload of the cause constructor.
        var fromSystem = new FunctionArgumentException(system);
        var fromNls = new FunctionExecutionException("f", nls);
        Assert.Same(system, fromSystem.InnerException);
        // Message is built from the error's own key and arguments alone, so the cause's text never
        // appears in it.
        Assert.Equal("A function argument is not valid.", fromSystem.Message);
        Assert.Same(nls, fromNls.InnerException);
        Assert.Equal("The function 'f' failed to execute.", fromNls.Message);
    }

    [Fact]
    public void EveryErrorRoundTripsWithStateMessageAndCause() {
        foreach (var (error, text) in Messages) {
            var back = RoundTrip(error);
            Assert.IsType(error.GetType(), back);
            Assert.Equal(text, back.Message);
            // Most entries have no cause, so the null-conditional compares null with null rather
            // than throwing.
            Assert.Equal(error.InnerException?.Message, back.InnerException?.Message);
        }
        // Matching text alone doesn't show the fields came back, so the macro error's properties
        // and its nested cause's symbol are checked directly.
        var macro = RoundTrip(new FunctionMacroParseFailureException("m", "1+", new UndefinedSymbolException("x")));
        Assert.Equal(("m", "1+"), (macro.Macro, macro.Expression));
        Assert.Equal("x", ((UndefinedSymbolException)macro.InnerException).UndefinedSymbol);
    }

    static T RoundTrip<T>(T error) where T : Exception {
        // Every Exception type in the library is listed, so a cause of another type can be read
        // back.
        var knownTypes = typeof(ScriptingException).Assembly.GetTypes().Where(typeof(Exception).IsAssignableFrom);
        var serializer = new DataContractSerializer(error.GetType(), knownTypes);
        var stream = new MemoryStream();
        serializer.WriteObject(stream, error);
        // The stream is rewound because ReadObject reads from the current position, which is at
        // the end after writing.
        stream.Position = 0;
        return (T)serializer.ReadObject(stream);
    }
}
