/*
 * Exposes the worksheet's own spell check of the current selection as a process bound to the F7
 * key, offered only in the column ribbon and worksheet contexts.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.BasicOperations.Proofing
{
    [Process("BasicOperations.Proofing.SpellCheck", "Spelling", "Spell check the current selection.", "String Operations|Proofing", "SyneLia.DataTools.BasicOperations.Resources.SpellCheck32.png", "SyneLia.DataTools.BasicOperations.Resources.SpellCheck16.png", 0)]
    [ContextFlags(ContextFlagsEnum.RibbonColumn | ContextFlagsEnum.Worksheet)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    [ShortcutKey(Keys.F7, "F7")]
    public class SpellCheck : ComplexProcess
    {
        #region overridden methods

        /// <summary>
        /// Any parameters are ignored, and all the work is done by the worksheet.
        /// </summary>
        public override void Process(params object[] parameters)
        {
            Worksheet.SpellCheckCurrentSelection();
        }

        #endregion

    }
}
