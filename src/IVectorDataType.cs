/*
 * Script data type of qualified doubles addressed by two indexes, with a Dimension and a Count.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Scripting.ServiceInterface
{
    public interface IVectorDataType : IScriptDataType
    {
        IQualifiedDouble this[int index1, int index2] { get; set; }

        int Dimension { get; }
        int Count { get; }
    }
}
