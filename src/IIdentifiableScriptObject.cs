/*
 * Base contract for script objects that pools find by their settable text label.
 */
namespace Agilent.B1500.Scripting.ServiceInterface
{
    public interface IIdentifiableScriptObject
    {
        string Label { get; set; }
    }
}
