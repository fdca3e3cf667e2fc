/*
 * Labelled script object whose value is settable through Obj and readable as a typed script value.
 */
using System;

namespace Agilent.B1500.Scripting.ServiceInterface
{
	public interface IVariable : IIdentifiableScriptObject
	{
		IScriptDataType TypedValue { get; }

        Object Obj { get; set; }
	}
}
