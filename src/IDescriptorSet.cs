namespace Agilent.B1500.DataModels
{
    /// <summary>
    /// A set of descriptors, such as those of the types a global variable definition may take.
    /// </summary>
    public interface IDescriptorSet
    {
    }
}
