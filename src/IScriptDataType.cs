namespace Agilent.B1500.Scripting.ServiceInterface
{
    /// <summary>
    /// The script-typed view of a value, such as a variable's TypedValue or vector data.
    /// </summary>
    public interface IScriptDataType
    {
    }
}
