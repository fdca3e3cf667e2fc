/*
 * Indexed collection of labelled script objects with a Parent pool. QueryObject returns one object
 * by label. The other queries return a narrowed pool, filtered by identifier type, by evaluation
 * type, or by both.
 */
using System;

namespace Agilent.B1500.Scripting.ServiceInterface
{
    public interface IIdentifiableScriptObjectPool
    {
        int Count { get; }
        IIdentifiableScriptObject this[int index] { get; }
        IIdentifiableScriptObjectPool Parent { get; }
        IIdentifiableScriptObject QueryObject(string label);
        IIdentifiableScriptObjectPool QueryObjectsByIDType(Type idType);
        IIdentifiableScriptObjectPool QueryObjectsByTypedEvaluationType(Type evalType);
        IIdentifiableScriptObjectPool QueryObjectsByIDAndTypedEvaluationType(Type idType, Type evalType);
    }
}
