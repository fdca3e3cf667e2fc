namespace Agilent.B1500.DataModels
{
    /// <summary>
    /// A double value with its qualification, the element type of vector data.
    /// </summary>
    public interface IQualifiedDouble
    {
    }
}
