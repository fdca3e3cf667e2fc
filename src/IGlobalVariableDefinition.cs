/*
 * Editable record for one global variable, with separate string and numeric initial values.
 */
using System;

namespace Agilent.B1500.Scripting.ServiceInterface
{
    public interface IGlobalVariableDefinition
    {
        string Name { get; set; }
        string Type { get; set; }
        string Description { get; set; }
        String StringInitialValue { get; set; }
        double NumericInitialValue { get; set; }
    }
}
