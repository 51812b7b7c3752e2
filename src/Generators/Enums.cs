/*
 * Holds the option enums shared by generator dialogs and generators; CaseEnum and ModeEnum pin
 * explicit numeric values.
 */
using SyneLia.DataTools.Generators.Patterns;

namespace SyneLia.DataTools.Generators
	{
	public class Enums
		{
		public enum CaseEnum
			{
			Lower = 0,
			Proper = 1,
			Upper = 2,
			Mixed = 3
			}
		public enum FormatTypeEnum{Initials, Names, NamesAndInitials}
		public enum GenderEnum{Male, Female, MaleAndFemale}
		public enum ModeEnum 
			{
			Advanced 	= 0,
			Simple		= 1
			}
		}
	}
