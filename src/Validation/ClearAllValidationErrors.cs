/*
 * Process step that asks Worksheet to clear all validation errors, ignoring any parameters passed.
 */
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Validation
{
    public class ClearAllValidationErrors : ComplexProcess
    {

        public override void Process(params object[] parameters)
        {
            Worksheet.ClearAllValidationErrors();

        }

    }
}
