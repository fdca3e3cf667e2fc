/*
 * Script object with a label whose value is only readable, through Obj.
 */
namespace Agilent.B1500.Scripting.ServiceInterface
{
	public interface IConstant : IIdentifiableScriptObject
	{
        object Obj { get; }
	}
}
