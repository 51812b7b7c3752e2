/*
 * Fills worksheet columns with people's names built from title, first, middle and last name word
 * lists. Process shows a dialog, gathers the distinct destination columns into the shared
 * selectedColumns list through AddColumn, then asks GetListArray for each column's word lists,
 * where GetNames can cut first and middle names down to initials. Those lists go, in column order,
 * to a list generator that a GeneratorManager runs either completely or for a set number of
 * iterations.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using SyneLia.DataTools.Generators.Generic;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Engine.Generators;

#endregion

namespace SyneLia.DataTools.Generators.Names
{
    [LicenceType(LicenceTypeEnum.Generators), Process("DataTools.Generators.Names.PeoplesNames", "People's Names", "Generates a sequence of people's names", "Test Data|Names", "", @"SyneLia.DataTools.Generators.Resources.Process.png")]
    public class PeoplesNameGenerator : ComplexProcess
    {
        #region Private Member Variables

        /// <summary>
        /// Distinct destination columns for the current run, recreated by Process on each confirmed
        /// dialog; AddColumn reads and appends to it, so it must exist before the first AddColumn
        /// call.
        /// </summary>
        private List<IColumn> selectedColumns = null;

        #endregion

        #region Methods

        public override void Process(params object[] parameters)
        {
            using (PersonNameGeneratorDialog dialog = new PersonNameGeneratorDialog(Worksheet))
            {
                // Cancelling skips all generation; the using block disposes the dialog only after
                // every setting has been read.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    selectedColumns = new List<IColumn>();
                    // The title, first, middle, last order fixes the column order given to the
                    // generator and decides which part's IColumn is kept when two parts share a
                    // data column.
                    AddColumn(dialog.TitleDestinationColumn);
                    AddColumn(dialog.FirstNameDestinationColumn);
                    AddColumn(dialog.MiddleNamesDestinationColumn);
                    AddColumn(dialog.LastNameDestinationColumn);

                    object[] parms = new object[selectedColumns.Count];
                    for (int i = 0; i < selectedColumns.Count; i++)
                    {
                        parms[i] = GetListArray(selectedColumns[i], dialog);
                    }

                    GeneratorManager generator = new GeneratorManager(Worksheet, new GenericListGenerator(parms, " ", dialog.Case));
                    // A value of -1 from the dialog selects RunComplete; any other value is passed
                    // as the iteration count, starting from 0.
                    if (dialog.NumberOfIterations == -1)
                    {
                        generator.RunComplete(selectedColumns.ToArray(), dialog.ReplaceMode);
                    }
                    else
                    {
                        generator.RunIterations(selectedColumns.ToArray(), dialog.ReplaceMode, 0, dialog.NumberOfIterations);
                    }
                }
            }
        }

		/// <summary>
		/// Returns one entry for each name part whose destination shares this column's data column,
		/// in title, first, middle, last order; a column picked for both first and last name gets
		/// two entries, first names then last names. An entry holds the list for the chosen gender,
		/// or both the female and male lists for any other gender value.
		/// </summary>
		private List<InternalList>[] GetListArray(IColumn column, PersonNameGeneratorDialog dialog)
		{
			List<List<InternalList>> result = new List<List<InternalList>>();
			Random rand = new Random();

			// Columns are matched on their data column, not by reference.
			if (dialog.TitleDestinationColumn != null && column.DataColumn == dialog.TitleDestinationColumn.DataColumn)
			{
				List<InternalList> list = new List<InternalList>();
				switch (dialog.Gender)
				{
					case Enums.GenderEnum.Female:
                        // Titles are used whole, not passed through GetNames, and take fixed 1 and
                        // 1 where first and middle names pass the dialog's min and max values.
                        list.Add(new InternalList(NameSettings.Default.FemaleTitles, dialog.Case, 1, 1));
						break;
					case Enums.GenderEnum.Male:
                        list.Add(new InternalList(NameSettings.Default.MaleTitles, dialog.Case, 1, 1));
						break;
					default:
                        list.Add(new InternalList(NameSettings.Default.FemaleTitles, dialog.Case, 1, 1));
                        list.Add(new InternalList(NameSettings.Default.MaleTitles, dialog.Case, 1, 1));
						break;
				}
				result.Add(list);
			}

			if (dialog.FirstNameDestinationColumn != null && column.DataColumn == dialog.FirstNameDestinationColumn.DataColumn)
			{
				List<InternalList> list = new List<InternalList>();
				switch (dialog.Gender)
				{
					case Enums.GenderEnum.Female:
						list.Add(new InternalList(GetNames(NameSettings.Default.FemaleFirstNames, dialog.FormatType), dialog.Case, dialog.MinFirstName, dialog.MaxFirstName));
						break;
					case Enums.GenderEnum.Male:
						list.Add(new InternalList(GetNames(NameSettings.Default.MaleFirstNames, dialog.FormatType), dialog.Case, dialog.MinFirstName, dialog.MaxFirstName));
						break;
					default:
						list.Add(new InternalList(GetNames(NameSettings.Default.FemaleFirstNames, dialog.FormatType), dialog.Case, dialog.MinFirstName, dialog.MaxFirstName));
						list.Add(new InternalList(GetNames(NameSettings.Default.MaleFirstNames, dialog.FormatType), dialog.Case, dialog.MinFirstName, dialog.MaxFirstName));
						break;
				}
				result.Add(list);
			}

			if (dialog.MiddleNamesDestinationColumn != null && column.DataColumn == dialog.MiddleNamesDestinationColumn.DataColumn)
			{
				List<InternalList> list = new List<InternalList>();
				switch (dialog.Gender)
				{
					case Enums.GenderEnum.Female:
						// Middle names reuse the first name lists and FormatType, and differ only
						// in passing MinMiddleNames and MaxMiddleNames.
						list.Add(new InternalList(GetNames(NameSettings.Default.FemaleFirstNames, dialog.FormatType), dialog.Case, dialog.MinMiddleNames, dialog.MaxMiddleNames));
						break;
					case Enums.GenderEnum.Male:
						list.Add(new InternalList(GetNames(NameSettings.Default.MaleFirstNames, dialog.FormatType), dialog.Case, dialog.MinMiddleNames, dialog.MaxMiddleNames));
						break;
					default:
						list.Add(new InternalList(GetNames(NameSettings.Default.FemaleFirstNames, dialog.FormatType), dialog.Case, dialog.MinMiddleNames, dialog.MaxMiddleNames));
						list.Add(new InternalList(GetNames(NameSettings.Default.MaleFirstNames, dialog.FormatType), dialog.Case, dialog.MinMiddleNames, dialog.MaxMiddleNames));
						break;
				}
				result.Add(list);
			}

			if (dialog.LastNameDestinationColumn != null && column.DataColumn == dialog.LastNameDestinationColumn.DataColumn)
			{
				List<InternalList> list = new List<InternalList>();
                list.Add(new InternalList(NameSettings.Default.LastNames, dialog.Case, 1, 1));
				result.Add(list);
			}

            return result.ToArray();
		}

        /// <summary>
        /// Adds a non-null column unless one with the same data column is already present, so a
        /// column picked for two parts is filled once.
        /// </summary>
        private void AddColumn(IColumn column)
        {
            if (column != null)
            {
                bool exists = false;
                foreach (IColumn c in selectedColumns)
                    if (c.DataColumn == column.DataColumn)
                    {
                        exists = true;
                    }
                if (!exists) selectedColumns.Add(column);
            }
        }

        /// <summary>
        /// Builds a new collection from the settings list: Names copies each entry, Initials keeps
        /// its leading character (two if it starts with '*'), NamesAndInitials adds each name
        /// followed by its initial, and any other format value gives an empty collection.
        /// </summary>
        private StringCollection GetNames(StringCollection collection, Enums.FormatTypeEnum formatType)
        {
            StringCollection result = new StringCollection();

            foreach (string s in collection)
            {
                switch (formatType)
                {
                    case Enums.FormatTypeEnum.Initials:
                        // For example "Anna" gives "A" and "*Anna" gives "*A"; an empty entry
                        // makes s[0] throw IndexOutOfRangeException.
                        result.Add(s.Substring(0, s[0] == '*' ? 2 : 1));
                        break;
                    case Enums.FormatTypeEnum.Names:
                        result.Add(s);
                        break;
                    case Enums.FormatTypeEnum.NamesAndInitials:
                        result.Add(s);
                        // Three names give six entries, so full names and initials appear in equal
                        // number.
                        result.Add(s.Substring(0, s[0] == '*' ? 2 : 1));
                        break;
                }
            }

            return result;
        }

        #endregion
    }
}
