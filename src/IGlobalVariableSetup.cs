/*
 * Editing session over global variable definitions: edit one set, check IsModified, then save or
 * revert, and validate.
 */
namespace Agilent.B1500.Scripting.ServiceInterface
{
    public interface IGlobalVariableSetup
    {
        IGlobalVariableDefinitionSet DefinitionSetForEdit { get; }

        bool IsModified();
        bool CanPaste();

        void PerformSave();
        void Revert();

		void Validate();
	}
}
