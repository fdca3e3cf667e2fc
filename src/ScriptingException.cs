/*
 * Defines the scripting exceptions, all rooted in ScriptingException, which derives from the
 * localized NlsException. Subclasses without extra data only forward a wrapped exception or
 * serialization info to the base. Subclasses with context keep it in private fields and handle it
 * in three matching places: the normal constructor stores it, GetObjectData writes it after the
 * base data under a key passed through Qualify, and the serialization constructor reads it back
 * under the same key. Each such subclass also overrides CreateNlsMessage to pass those fields to
 * NlsMessage as arguments beside the message key.
 */
using System;
using Agilent.B1500.Nls;
using System.Runtime.Serialization;

namespace Agilent.B1500.Scripting.ServiceInterface
{
    #region General

    #region ScriptingException
    /// <summary>
    /// Root of the hierarchy; it adds no fields, so every constructor just forwards to
    /// NlsException, whether bare, wrapping a SystemException or an NlsException cause, or
    /// restoring from serialized data.
    /// </summary>
    [Serializable]
    public class ScriptingException : NlsException
    {
        public ScriptingException() { }
        public ScriptingException(SystemException e) : base(e) { }
        public ScriptingException(NlsException e) : base(e) { }
        /// <summary>
        /// Serialization constructor that subclasses chain to, so base deserialization runs before
        /// they read their own fields.
        /// </summary>
        public ScriptingException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    #endregion

    #region BracketMismatchException
    /// <summary>
    /// Carries no data of its own; the four constructors mirror ScriptingException so it can be
    /// raised bare, wrapping a cause, or rebuilt from serialized data.
    /// </summary>
    [Serializable]
    public class BracketMismatchException : ScriptingException
    {
        public BracketMismatchException()
            : base() {
        }
        public BracketMismatchException(SystemException e)
            : base(e) {
        }
        public BracketMismatchException(NlsException e)
            : base(e) {
        }
        public BracketMismatchException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
    }
    #endregion

    #region DuplicateVariableNameException

    /// <summary>
    /// Records the clashing name so it can appear in the localized message and travel with the
    /// exception through serialization.
    /// </summary>
    [Serializable]
    public class DuplicateVariableNameException : ScriptingException
    {
        private string name;

        /// <summary>
        /// A null or empty name is stored as string.Empty, so Name and the message argument are
        /// never null after this constructor. The parameterless base constructor runs implicitly
        /// here.
        /// </summary>
        public DuplicateVariableNameException(string name) {
            this.name = string.IsNullOrEmpty(name) ? string.Empty : name;
        }

        public DuplicateVariableNameException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            // Reads back under the same qualified key that GetObjectData writes; if the two key
            // strings ever differ, GetString throws SerializationException and the exception
            // cannot be deserialized.
            this.name = info.GetString(Qualify("name"));
        }

        public string Name {
            get {
                return this.name;
            }
        }


        /// <summary>
        /// Base data is written first, then the name, under the key the serialization constructor
        /// expects.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("name"), this.name);
        }

        /// <summary>
        /// Passes the stored name as the single argument beside the key.
        /// </summary>
        protected override NlsMessage CreateNlsMessage(string key) {
            return new NlsMessage(key, this.name);
        }

    }
    #endregion

    #endregion

    #region Function

    #region FunctionAbendException
    /// <summary>
    /// Can only be built by wrapping an NlsException or by deserialization; there is no
    /// parameterless or SystemException constructor.
    /// </summary>
    [Serializable]
    public class FunctionAbendException : ScriptingException
    {
        public FunctionAbendException(NlsException e)
            : base(e) {
        }
        public FunctionAbendException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
    }
    #endregion

    #region FunctionArgumentException
    /// <summary>
    /// Data-free like BracketMismatchException, with the same four constructor shapes.
    /// </summary>
    [Serializable]
    public class FunctionArgumentException : ScriptingException
    {
        public FunctionArgumentException()
            : base() {
        }
        public FunctionArgumentException(SystemException e)
            : base(e) {
        }
        public FunctionArgumentException(NlsException e)
            : base(e) {
        }
        public FunctionArgumentException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
    }
    #endregion

    #region FunctionArgumentOutOfRangeException
    /// <summary>
    /// Also data-free, with the same four constructor shapes; only the type distinguishes it in a
    /// catch clause.
    /// </summary>
    [Serializable]
    public class FunctionArgumentOutOfRangeException : ScriptingException
    {

        public FunctionArgumentOutOfRangeException()
            : base() {
        }
        public FunctionArgumentOutOfRangeException(SystemException e)
            : base(e) {
        }
        public FunctionArgumentOutOfRangeException(NlsException e)
            : base(e) {
        }
        public FunctionArgumentOutOfRangeException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
    }
    #endregion

    #region FunctionArgumentsParseFailureException
    /// <summary>
    /// Keeps a function name and an argument string; only Argument has a public property, so the
    /// function name reaches callers through the message and the serialized data.
    /// </summary>
    [Serializable]
    public class FunctionArgumentsParseFailureException : ScriptingException
    {
        private string function;
        private string argument;

        /// <summary>
        /// Both values are stored as given, null included, unlike DuplicateVariableNameException,
        /// which replaces a null name.
        /// </summary>
        public FunctionArgumentsParseFailureException(string initFunction, string initArgument) {
            this.function = initFunction;
            this.argument = initArgument;
        }

        /// <summary>
        /// Same fields, but the cause goes to the base constructor instead of the implicit
        /// parameterless one.
        /// </summary>
        public FunctionArgumentsParseFailureException(string initFunction, string initArgument, NlsException e)
            : base(e) {
            this.function = initFunction;
            this.argument = initArgument;
        }

        /// <summary>
        /// Both keys read here must match the two written in GetObjectData.
        /// </summary>
        public FunctionArgumentsParseFailureException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            this.function = info.GetString(Qualify("function"));
            this.argument = info.GetString(Qualify("argument"));
        }

        public string Argument {
            get {
                return this.argument;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("function"), this.function);
            info.AddValue(Qualify("argument"), this.argument);
        }

        /// <summary>
        /// Order is function then argument, so the function name is the first message argument and
        /// the argument text the second; swapping them swaps their positions in the message.
        /// </summary>
        protected override NlsMessage CreateNlsMessage(string key) {
            return new NlsMessage(key, this.function, this.argument);
        }
    }
    #endregion

    #region FunctionExecutionException
    /// <summary>
    /// Stores a function name, with or without a wrapped NlsException cause, exposed as Function
    /// and passed as the only message argument.
    /// </summary>
    [Serializable]
    public class FunctionExecutionException : ScriptingException
    {
        private string function;

        public FunctionExecutionException(string initFunction) {
            this.function = initFunction;
        }

        public FunctionExecutionException(string initFunction, NlsException e)
            : base(e) {
            this.function = initFunction;
        }

        public FunctionExecutionException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            this.function = info.GetString(Qualify("function"));
        }

        public string Function {
            get {
                return this.function;
            }
        }


        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("function"), this.function);
        }

        protected override NlsMessage CreateNlsMessage(string key) {
            return new NlsMessage(key, this.function);
        }
    }
    #endregion

    #region FunctionMacroParseFailureException
    /// <summary>
    /// Pairs a macro string with an expression string; both have properties, both are serialized,
    /// and both are message arguments, macro first.
    /// </summary>
    [Serializable]
    public class FunctionMacroParseFailureException : ScriptingException
    {
        private string macro;
        private string expression;

        public FunctionMacroParseFailureException(string initMacro, string initExpression) {
            this.macro = initMacro;
            this.expression = initExpression;
        }

        public FunctionMacroParseFailureException(string initMacro, string initExpression, NlsException e)
            : base(e) {
            this.macro = initMacro;
            this.expression = initExpression;
        }

        public FunctionMacroParseFailureException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            this.macro = info.GetString(Qualify("macro"));
            this.expression = info.GetString(Qualify("expression"));
        }

        public string Macro {
            get {
                return this.macro;
            }
        }

        public string Expression {
            get {
                return this.expression;
            }
        }


        /// <summary>
        /// The keys written here must stay in step with the two reads in the serialization
        /// constructor.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("macro"), this.macro);
            info.AddValue(Qualify("expression"), this.expression);
        }

        protected override NlsMessage CreateNlsMessage(string key) {
            return new NlsMessage(key, this.macro, this.expression);
        }

    }
    #endregion

    #region FunctionSignatureMismatchException
    /// <summary>
    /// Data-free, with the same four constructor shapes as BracketMismatchException.
    /// </summary>
    [Serializable]
    public class FunctionSignatureMismatchException : ScriptingException
    {
        public FunctionSignatureMismatchException()
            : base() {
        }
        public FunctionSignatureMismatchException(SystemException e)
            : base(e) {
        }
        public FunctionSignatureMismatchException(NlsException e)
            : base(e) {
        }
        public FunctionSignatureMismatchException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
    }
    #endregion

    #endregion

    #region Identifier

    #region InvalidLabelAsSystemDefinedObjectException
    /// <summary>
    /// Stores a label and a single character; the character is written as a char and read back with
    /// GetChar.
    /// </summary>
    [Serializable]
    public class InvalidLabelAsSystemDefinedObjectException : ScriptingException
    {
        private string label;
        private char invalidChar;

        /// <summary>
        /// The pair is kept as given; nothing checks that the character occurs in the label.
        /// </summary>
        public InvalidLabelAsSystemDefinedObjectException(string initLabel, char initInvalidChar) {
            this.label = initLabel;
            this.invalidChar = initInvalidChar;
        }

        public InvalidLabelAsSystemDefinedObjectException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            this.label = info.GetString(Qualify("label"));
            this.invalidChar = info.GetChar(Qualify("invalidChar"));
        }

        public string Label {
            get {
                return this.label;
            }
        }

        public char InvalidChar {
            get {
                return this.invalidChar;
            }
        }




        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("label"), this.label);
            info.AddValue(Qualify("invalidChar"), this.invalidChar);
        }

        /// <summary>
        /// The label is the first message argument and the character the second.
        /// </summary>
        protected override NlsMessage CreateNlsMessage(string key) {
            return new NlsMessage(key, this.label, this.invalidChar);
        }
    }
    #endregion

    #region InvalidLabelAsUserDefinedObjectException
    /// <summary>
    /// Same fields, properties and serialization keys as the system-defined variant; only the type
    /// differs, so callers tell the two cases apart by catch clause.
    /// </summary>
    [Serializable]
    public class InvalidLabelAsUserDefinedObjectException : ScriptingException
    {
        private string label;
        private char invalidChar;

        public InvalidLabelAsUserDefinedObjectException(string initLabel, char initInvalidChar) {
            this.label = initLabel;
            this.invalidChar = initInvalidChar;
        }

        public InvalidLabelAsUserDefinedObjectException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            this.label = info.GetString(Qualify("label"));
            this.invalidChar = info.GetChar(Qualify("invalidChar"));
        }

        public string Label {
            get {
                return this.label;
            }
        }

        public char InvalidChar {
            get {
                return this.invalidChar;
            }
        }




        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("label"), this.label);
            info.AddValue(Qualify("invalidChar"), this.invalidChar);
        }

        protected override NlsMessage CreateNlsMessage(string key) {
            return new NlsMessage(key, this.label, this.invalidChar);
        }
    }
    #endregion

    #endregion

    #region Operand

    #region MissingOperandException
    /// <summary>
    /// Carries one integer index, written with AddValue and read with GetInt32, and passed as the
    /// only message argument.
    /// </summary>
    [Serializable]
    public class MissingOperandException : ScriptingException
    {
        private int index;

        public MissingOperandException(int initIndex) {
            this.index = initIndex;
        }

        public MissingOperandException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            this.index = info.GetInt32(Qualify("index"));
        }

        public int Index {
            get {
                return this.index;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("index"), this.index);
        }

        protected override NlsMessage CreateNlsMessage(string key) {
            return new NlsMessage(key, this.index);
        }
    }
    #endregion

    #region OperandTypeMismatchException
    /// <summary>
    /// Stores an operator string in the field op, exposed as Operator; the serialized key is the
    /// field name op, not the property name.
    /// </summary>
    [Serializable]
    public class OperandTypeMismatchException : ScriptingException
    {
        private string op;

        public OperandTypeMismatchException(string initOp) {
            this.op = initOp;
        }
        
        public OperandTypeMismatchException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            this.op = info.GetString(Qualify("op"));
        }

        public string Operator {
            get {
                return this.op;
            }
        }


        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("op"), this.op);
        }

        protected override NlsMessage CreateNlsMessage(string key) {
            return new NlsMessage(key, this.op);
        }
    }
    #endregion

    #endregion

    #region Operator

    #region MissingOperatorException
    /// <summary>
    /// Same integer-index shape as MissingOperandException, with its own type for catching.
    /// </summary>
    [Serializable]
    public class MissingOperatorException : ScriptingException
    {
        private int index;

        public MissingOperatorException(int initIndex) {
            this.index = initIndex;
        }

        public MissingOperatorException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            this.index = info.GetInt32(Qualify("index"));
        }

        public int Index {
            get {
                return this.index;
            }
        }


        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("index"), this.index);
        }

        protected override NlsMessage CreateNlsMessage(string key) {
            return new NlsMessage(key, this.index);
        }
    }
    #endregion

    #region OperatorLocationErrorException
    /// <summary>
    /// Same operator-string shape as OperandTypeMismatchException, including the op serialization
    /// key.
    /// </summary>
    [Serializable]
    public class OperatorLocationErrorException : ScriptingException
    {
        private string op;


        public OperatorLocationErrorException(string initOp) {
            this.op = initOp;
        }
        public OperatorLocationErrorException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            this.op = info.GetString(Qualify("op"));
        }

        public string Operator {
            get {
                return this.op;
            }
        }


        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("op"), this.op);
        }

        protected override NlsMessage CreateNlsMessage(string key) {
            return new NlsMessage(key, this.op);
        }
    }
    #endregion

    #endregion

    #region Symbol

    #region UndefinedSymbolException
    /// <summary>
    /// Holds a symbol string; the field has no access modifier, so it is private by C# default.
    /// </summary>
    [Serializable]
    public class UndefinedSymbolException : ScriptingException
    {
        String undefinedSymbol;

        public UndefinedSymbolException(string initUndefinedSymbol) {
            this.undefinedSymbol = initUndefinedSymbol;
        }

        public UndefinedSymbolException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            this.undefinedSymbol = info.GetString(Qualify("undefinedSymbol"));
        }


        public string UndefinedSymbol {
            get {
                return this.undefinedSymbol;
            }
        }


        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("undefinedSymbol"), this.undefinedSymbol);
        }

        protected override NlsMessage CreateNlsMessage(string key) {
            return new NlsMessage(key, this.undefinedSymbol);
        }
    }
    #endregion

    #endregion

    #region Vector

    #region VectorSizeOutOfRangeException
    /// <summary>
    /// Keeps only a maximum vector size, exposed as MaxVectorSize and serialized under the key max.
    /// </summary>
    [Serializable]
    public class VectorSizeOutOfRangeException : ScriptingException
    {
        private int max;


        /// <summary>
        /// The parameter has the same name as the field, so this.max is needed to assign the field;
        /// without it the parameter would be assigned to itself.
        /// </summary>
        public VectorSizeOutOfRangeException(int max) {
            this.max = max;
        }
        public VectorSizeOutOfRangeException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            this.max = info.GetInt32(Qualify("max"));
        }

        public int MaxVectorSize {
            get {
                return this.max;
            }
        }


        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("max"), this.max);
        }


        /// <summary>
        /// The maximum is the sole argument passed with the key.
        /// </summary>
        protected override NlsMessage CreateNlsMessage(string key) {
            return new NlsMessage(key, this.max);
        }
    }

    #endregion

    #endregion
}
