/*
 * Declares an expression that can be checked and evaluated to an object, and a parser that builds
 * one from a string, resolving names against a pool.
 */
using System;

namespace Agilent.B1500.Scripting.ServiceInterface
{
    public interface IExpression
    {
        Object DoEvaluation();
        void CheckEvaluationValidity();
        string ToString();
    }

    public interface IExpressionParser
    {
        IExpression Parse(string stringExpression, IIdentifiableScriptObjectPool pool);
    }
}
