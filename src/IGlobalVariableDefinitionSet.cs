/*
 * Ordered, index-addressed collection of global variable definitions that editing code can add to,
 * insert into, copy, reorder and remove from, exposing a descriptor set as Types and a Validate
 * over the whole set.
 */
using System.Collections.Generic;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Scripting.ServiceInterface
{
    public interface IGlobalVariableDefinitionSet
    {

        #region 1. Basic container methods

        IGlobalVariableDefinition this[int index] { get; }
        List<IGlobalVariableDefinition> Variables {
            get;
        }

        IDescriptorSet Types { get; }

        int Count { get; }

        int IndexOf(IGlobalVariableDefinition item);

        /// <summary>
        /// Takes no arguments and returns a definition, so the set itself creates the entry that
        /// callers then fill in.
        /// </summary>
        IGlobalVariableDefinition Add();

        IGlobalVariableDefinition Insert(int index);

        void Copy(int index);

        int Move(IGlobalVariableDefinition item, int step);

        void Remove(int index);

        #endregion 1. Basic container methods

        void Validate();

	}
}
