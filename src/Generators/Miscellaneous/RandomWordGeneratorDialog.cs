using System;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Generators.GenericLists;
using SyneLia.DataTools.Generators.Custom;

namespace SyneLia.DataTools.Generators.Miscellaneous
{
    /// <summary>
    /// A dialog for the Random Word Generator segment generator.
    /// </summary>
    public partial class RandomWordGeneratorDialog : BaseSingleColumnGeneratorDialog		
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RandomWordGeneratorDialog"/> class.
        /// </summary>
        public RandomWordGeneratorDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RandomWordGeneratorDialog"/> class.
        /// </summary>
        /// <param name="worksheet">The worksheet.</param>
        public RandomWordGeneratorDialog(IWorksheet worksheet)
            : base(worksheet)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the minimum number of words to generate.
        /// </summary>
        /// <value>The minimum number of words to generate.</value>
        public int MinWords
        {
            get
            {
                // Both spin edits accept only whole numbers from 1 to 10, so this cast drops no
                // fraction.
                return (int)minNumOfWordsSpinEdit.Value;
            }
        }

        /// <summary>
        /// Gets the maximum number of words to generate.
        /// </summary>
        /// <value>The maximum number of words to generate.</value>
        public int MaxWords
        {
            get
            {
                return (int)maxNumOfWordsSpinEdit.Value;
            }
        }

        /// <summary>
        /// Gets the case of the words to generate.
        /// </summary>
        /// <value>The case of the words to generate.</value>
        public Enums.CaseEnum Case
        {
            get
            {
                // The three case options share radio group 2, so at most one is checked. Lowercase
                // is tested before uppercase, and Proper, which is checked by default, is returned
                // whenever neither of them is.
                if (lowerCaseCheckEdit.Checked)
                {
                    return Enums.CaseEnum.Lower;
                }
                else if (upperCaseCheckEdit.Checked)
                {
                    return Enums.CaseEnum.Upper;
                }
                else
                {
                    return Enums.CaseEnum.Proper;
                }
            }
        }				
	}
}
