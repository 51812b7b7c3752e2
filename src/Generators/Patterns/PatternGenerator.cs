/*
 * Produces random strings that match a pattern written in regular-expression-like syntax. The
 * constructor can rewrite Simple-mode shorthand into regex syntax; BuildPatternArray then parses
 * the result into _patternList, a list of element lists where index 0 is the root and Pointer
 * elements name the sub-lists of groups and alternatives by index. On each GetNextItemInSequence
 * call, ProcessPatternElement walks the root, draws random repeat counts and characters into
 * _nextPattern, and records lookaround groups in _comparatorList. GetNextPattern then tests those
 * lookarounds with Regex and retries up to 100 times.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.Patterns
{
    /// <summary>
    /// Each call yields one fresh string in a single-element array, so a GeneratorManager can pull
    /// values one at a time.
    /// </summary>
    public class PatternGenerator : IGenerator
    {
        /// <summary>
        /// Value elements emit characters and Pointer elements hold _patternList indexes to walk.
        /// The four lookaround kinds emit nothing; they become regex checks on the finished string.
        /// </summary>
        public enum ElementTypeEnum
        {
            NegativeLookAhead,
            NegativeLookBehind,
            Pointer,
            PositiveLookAhead,
            PositiveLookBehind,
            Value
        }

        /// <summary>
        /// Index 0 is the root sequence. Every group or alternative appends its own list here, and
        /// Pointer elements refer to these lists by an index stored as a string.
        /// </summary>
        private List<List<PatternElement>> _patternList;
        /// <summary>
        /// Holds the lookaround checks found during one generation attempt, each with its regex
        /// text and the output length at which it occurred.
        /// </summary>
        private List<ComparatorElement> _comparatorList;
        /// <summary>
        /// One Random per generator drives the repeat counts, the choice among alternatives and the
        /// choice of characters.
        /// </summary>
        private Random _random = new Random();
        private string _pattern = string.Empty;
        /// <summary>
        /// Text under construction for the current attempt; ProcessPatternElement appends to it,
        /// and GetNextPattern resets it and checks it.
        /// </summary>
        private string _nextPattern = string.Empty;
        /// <summary>
        /// Filled in the constructor with digits, A-Z and a-z only; '.', negated sets and \D all
        /// draw from it.
        /// </summary>
        private string _charSet = string.Empty;
        private Enums.ModeEnum _mode = Enums.ModeEnum.Advanced;

        /// <summary>
        /// Stores the raw pattern, translates it if Simple mode is chosen, builds the character set
        /// and then parses. The set must exist before parsing, because '.' and negated sets copy
        /// it.
        /// </summary>
        public PatternGenerator(string pattern, Enums.ModeEnum mode)
        {
            _pattern = pattern;
            _patternList = new List<List<PatternElement>>();
            _mode = mode;
            // Go through and translate the Expression to a Regular Expression if they are using the Simple Mode
            string translatedPattern = string.Empty;
            // Simple mode maps 9 to a digit class, Z to an upper-case class and z to a lower-case
            // class, and copies quoted text verbatim; for example, 99Z becomes [0-9][0-9][A-Z].
            // Other characters, including those inside quotes, pass through and keep any regex
            // meaning.
            if (mode == Enums.ModeEnum.Simple)
            {
                for (int i = 0; i < pattern.Length; )
                {
                    int incrementer = 1;
                    switch (pattern[i])
                    {
                        case '\"':
                            // Finds the closing quote in the rest of the string. For "AB"9 at
                            // index 0 it is 2, so AB is copied and the index jumps 4 to reach the
                            // 9. Without a closing quote the length is -1, and Substring throws
                            // ArgumentOutOfRangeException.
                            int endIndex = pattern.Substring(i + 1).IndexOf("\"");
                            translatedPattern += pattern.Substring(i + 1, endIndex);
                            incrementer = endIndex + 2;
                            break;
                        case '9':
                            translatedPattern += "[0-9]";
                            break;
                        case 'Z':
                            translatedPattern += "[A-Z]";
                            break;
                        case 'z':
                            translatedPattern += "[a-z]";
                            break;
                        default:
                            translatedPattern += pattern[i];
                            break;
                    }
                    i += incrementer;
                }
            }
            else
            {
                translatedPattern = pattern;
            }

            // Keeps codes 48-57, 65-90 and 97-122, giving 62 letters and digits; space,
            // punctuation and symbols in the range 32-126 are excluded.
            for (int i = 32; i < 127; i++)
                if (!(i >= 123 && i < 127
                    || i >= 91 && i <= 96
                    || i >= 58 && i <= 64
                    || i >= 32 && i <= 47))
                    _charSet += ((char)i).ToString();
            // The empty list passed here becomes _patternList[0], the root from which
            // GetNextPattern always starts.
            BuildPatternArray(translatedPattern, new List<PatternElement>());
        }

        /// <summary>
        /// Exposes the parsed lists; Pointer values index into this same list.
        /// </summary>
        public List<List<PatternElement>> PatternList
        {
            get { return _patternList; }
        }

        /// <summary>
        /// Returns the pattern as supplied, before any Simple-mode translation.
        /// </summary>
        public string Pattern
        {
            get { return _pattern; }
        }

        public Enums.ModeEnum Mode
        {
            get { return _mode; }
        }

        /// <summary>
        /// Each attempt rebuilds the whole string from the root and then checks every recorded
        /// lookaround in order; the first failed check discards the attempt.
        /// </summary>
        private string GetNextPattern()
        {
            bool foundMatch = false;
            int maxTries = 0;
            // The list is created once per call and cleared on each attempt, so checks from a
            // rejected attempt never carry over.
            _comparatorList = new List<ComparatorElement>();
            while (!foundMatch && maxTries < 100)
            {
                maxTries++;
                _nextPattern = string.Empty;
                _comparatorList.Clear();
                ProcessPatternElementList(_patternList[0], false);
                foundMatch = true;
                foreach (ComparatorElement c in _comparatorList)
                {
                    switch (c.ElementType)
                    {
                        case ElementTypeEnum.NegativeLookAhead:
                            // Negative lookahead fails the attempt if the regex matches anywhere
                            // in the text from the recorded position to the end, because IsMatch
                            // is not anchored.
                            foundMatch = !System.Text.RegularExpressions.Regex.IsMatch(_nextPattern.Substring(c.Start), c.Value);
                            break;

                        case ElementTypeEnum.NegativeLookBehind:
                            // A lookbehind examines exactly as many characters before the recorded
                            // position as its regex text is long; for (?<!ab) recorded at 5, that
                            // means positions 3 and 4. If the position is smaller than that
                            // length, Substring throws.
                            foundMatch = !System.Text.RegularExpressions.Regex.IsMatch(_nextPattern.Substring(c.Start - c.Value.Length, c.Value.Length), c.Value);
                            break;

                        case ElementTypeEnum.PositiveLookAhead:
                            foundMatch = System.Text.RegularExpressions.Regex.IsMatch(_nextPattern.Substring(c.Start), c.Value);
                            break;

                        case ElementTypeEnum.PositiveLookBehind:
                            foundMatch = System.Text.RegularExpressions.Regex.IsMatch(_nextPattern.Substring(c.Start - c.Value.Length, c.Value.Length), c.Value);
                            break;
                    }
                    if (!foundMatch)
                        break;
                }
            }

            // After 100 rejected attempts the constraints are treated as unsatisfiable, and a
            // general Exception reaches the caller.
            if (!foundMatch)
                throw new Exception("Please check the pattern specified as the lookahead/lookbehind is causing problems in generating the pattern");


            return _nextPattern;
        }

        /// <summary>
        /// Walks a sequence in order, so the output follows the pattern from left to right; Pointer
        /// elements recurse back into this method.
        /// </summary>
        private void ProcessPatternElementList(List<PatternElement> patternElementList, bool zeroWidth)
        {
            for (int i = 0; i < patternElementList.Count; i++)
            {
                ProcessPatternElement(patternElementList[i], zeroWidth);
            }
        }

        private void ProcessPatternElement(PatternElement patternElement, bool zeroWidth)
        {
            // Random.Next excludes its upper bound, hence Max + 1; for {2,4} the count is 2, 3 or
            // 4. When Min equals Max no random number is drawn, and when Min exceeds Max, as in
            // {5,2}, Min is used.
            int timesToOccur = patternElement.Min;
            if (patternElement.Min < patternElement.Max)
            {
                timesToOccur = _random.Next(patternElement.Min, patternElement.Max + 1);
                if (timesToOccur > patternElement.Max)
                    timesToOccur = patternElement.Max;

            }
            // Each repetition chooses its value again, so [0-9]{3} can give 507 rather than one
            // repeated digit.
            for (int times = 0; times < timesToOccur; times++)
            {
                int valuesPosition = 0;
                // Elements with no values, such as ^, $ or an unclosed [, produce nothing however
                // many times they repeat.
                if (patternElement.ValuesCount > 0)
                {                    
                    if (patternElement.ValuesCount > 1)
                    {
                        // Chooses uniformly among the values; with a single value the index stays
                        // 0.
                        valuesPosition = _random.Next(0, patternElement.ValuesCount);
                        if (valuesPosition > patternElement.ValuesCount - 1)
                            valuesPosition = patternElement.ValuesCount - 1;
                    }

                    switch (patternElement.ElementType)
                    {
                        case ElementTypeEnum.Pointer:
                            // The chosen value is a list index: for an alternation it selects one
                            // branch, and for a plain group it names the group's only sub-list.
                            ProcessPatternElementList(_patternList[System.Convert.ToInt32(patternElement.Values[valuesPosition])], zeroWidth);
                            break;
                        case ElementTypeEnum.NegativeLookAhead:
                        case ElementTypeEnum.NegativeLookBehind:
                        case ElementTypeEnum.PositiveLookAhead:
                        case ElementTypeEnum.PositiveLookBehind:
                            // Records the lookaround regex and the current output length without
                            // adding text; GetNextPattern checks it once the whole string exists.
                            _comparatorList.Add(new ComparatorElement(patternElement.Values[valuesPosition], _nextPattern.Length, patternElement.ElementType));
                            break;
                        case ElementTypeEnum.Value:
                            if (!zeroWidth)
                            {
                                _nextPattern += patternElement.Values[valuesPosition];
                            }
                            else
                            {
                                _comparatorList[_comparatorList.Count - 1].Value += patternElement.Values[valuesPosition];
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Wraps one generated string in a one-element array; the exception from GetNextPattern
        /// passes through to the caller.
        /// </summary>
        public Object[] GetNextItemInSequence()
        {
            Object[] returnObject = new object[1];
            returnObject[0] = GetNextPattern();
            return returnObject;

        }

        /// <summary>
        /// Parses one pattern into patternElementList. The list is appended to _patternList first,
        /// so its index is fixed before recursive calls add sub-lists after it. Top-level
        /// alternatives become one Pointer element; otherwise atoms are read from left to right
        /// with their quantifiers.
        /// </summary>
        private void BuildPatternArray(string pattern, List<PatternElement> patternElementList)
        {
            _patternList.Add(patternElementList);
            string tempPattern = string.Empty;
            tempPattern = pattern;
            List<string> orPatterns = new List<string>();
            if (tempPattern.IndexOf("|") > 0)
            {
                int startIndex = 0;
                int startAt = 0;
                int endIndex = tempPattern.IndexOf("|", startAt);
                // Trace for ab|cd: the first segment, ab, becomes list 1 and startIndex moves to
                // 3. No further '|' follows, so the rest, cd, becomes list 2, and the root gets a
                // Pointer with the values 1 and 2.
                while (endIndex > 0)
                {
                    string subPattern = tempPattern.Substring(startIndex, endIndex - startIndex);

                    // A segment ending in a backslash means the '|' was escaped, so startIndex
                    // stays put and the next '|' extends the same segment.
                    if (subPattern[subPattern.Length - 1] != '\\')
                    {
                        // Counts open parentheses and brackets while skipping escaped characters,
                        // so a '|' inside (a|b) or [|] does not split the pattern at this level.
                        int bracketsCount = 0;
                        int squareBracketsCouunt = 0;
                        bool escaped = false;
                        for (int i = 0; i < subPattern.Length; i++)
                        {
                            if (escaped)
                            {
                                escaped = false;
                                continue;
                            }
                            switch (subPattern[i])
                            {
                                case '(':
                                    bracketsCount++;
                                    break;
                                case ')':
                                    bracketsCount--;
                                    break;
                                case '[':
                                    squareBracketsCouunt++;
                                    break;
                                case ']':
                                    squareBracketsCouunt--;
                                    break;
                                case '\\':
                                    escaped = true;
                                    break;
                            }

                        }
                        if (bracketsCount == 0 && squareBracketsCouunt == 0)
                        {
                            // The branch's future index equals the current list count, because the
                            // recursive call appends the branch's own list next.
                            orPatterns.Add(_patternList.Count.ToString());
                            BuildPatternArray(subPattern, new List<PatternElement>());
                            startIndex = endIndex + 1;

                        }
                    }

                    startAt = endIndex + 1;
                    if (startAt < tempPattern.Length)
                    {

                        endIndex = tempPattern.IndexOf("|", startAt);
                        // Once a split has happened and no '|' remains, the text up to the end
                        // becomes the final branch; if nothing has been split yet, the loop ends
                        // here.
                        if (endIndex == -1 && orPatterns.Count > 0)
                        {
                            endIndex = tempPattern.Length;
                        }


                    }
                    else
                        endIndex = -1;
                }
            }

            if (orPatterns.Count > 0)
            {
                // A minimum and maximum of 1 make each generation pick exactly one branch.
                patternElementList.Add(new PatternElement(ElementTypeEnum.Pointer, orPatterns, orPatterns.Count, 1, 1));
            }
            else
            {
                // Each pass reads one atom and its optional quantifier into one PatternElement;
                // length counts the characters consumed and then advances offset.
                int offset = 0;
                while (offset < tempPattern.Length)
                {
                    int min = 1;
                    int max = 1;
                    int length = 1;

                    ElementTypeEnum valueType = ElementTypeEnum.Value;
                    List<string> values = new List<string>();

                    // Escapes are expanded by ProcessCharacterClassesAndEscapes, which grows
                    // length through ref: \d leaves it at 2 and \x41 at 4. A backslash that is the
                    // last character falls through to the literal branch.
                    if (offset + 1 < tempPattern.Length && tempPattern.Substring(offset, 1) == "\\")
                    {
                        string charValue = ProcessCharacterClassesAndEscapes(tempPattern.Substring(offset, tempPattern.Length - offset), ref length, false);
                        for (int J = 0; J < charValue.Length; J++)
                            values.Add(charValue[J].ToString());
                    }
                    else if (tempPattern[offset] == '[')
                    {
                        // The set body between '[' and the first ']' is expanded with set rules;
                        // for [a-c]x the body is a-c and length becomes 5, covering everything
                        // through the ']'. Without a ']', only '[' is consumed and the element has
                        // no values.
                        if (offset + length + 1 < tempPattern.Length)
                        {
                            int endIndex = tempPattern.IndexOf(']', offset + length);
                            if (endIndex > -1)
                            {
                                if (offset + length + 1 < tempPattern.Length)
                                {
                                    int localOffset = 0;
                                    // localOffset is not read afterwards; the position of the ']'
                                    // alone sets how far to advance.
                                    string charValue = ProcessCharacterClassesAndEscapes(tempPattern.Substring(offset + length, endIndex - (offset + length)), ref localOffset, true);
                                    for (int J = 0; J < charValue.Length; J++)
                                        values.Add(charValue[J].ToString());
                                }
                                length += endIndex - (offset + length) + 1;
                            }
                        }
                    }
                    else if (tempPattern[offset] == '(')
                    {
                        int endIndex = tempPattern.IndexOf(')', offset + length);
                        if (endIndex > -1)
                        {
                            int originalEndIndex = endIndex;
                            int startSearchIndex = offset + 1;
                            int bracketsOpenCount = 1;
                            int bracketsCloseCount = 0;

                            // Matches nested parentheses by counting: for (a(b)c)d the counts
                            // balance at index 6, which becomes endIndex. The earlier IndexOf only
                            // confirms that some ')' exists.
                            while (bracketsOpenCount != bracketsCloseCount && startSearchIndex < tempPattern.Length)
                            {
                                if (tempPattern[startSearchIndex] == '(')
                                {
                                    bracketsOpenCount++;
                                }
                                else if (tempPattern[startSearchIndex] == ')')
                                {
                                    bracketsCloseCount++;
                                }
                                startSearchIndex++;
                            }
                            endIndex = startSearchIndex - 1;


                            valueType = ElementTypeEnum.Pointer;
                            int valueOffset = 0;

                            // Lookaround prefixes are recognised only when the group holds at
                            // least three characters, or four for the lookbehind forms, so (?=a)
                            // and (?<=a) both qualify.
                            if (offset + 1 < tempPattern.Length && endIndex - (offset + length) > 2)
                            {
                                if (tempPattern.Substring(offset + length, 2) == "?!")
                                {
                                    valueType = ElementTypeEnum.NegativeLookAhead;
                                    valueOffset = 2;
                                }
                                else if (tempPattern.Substring(offset + length, 2) == "?=")
                                {
                                    valueType = ElementTypeEnum.PositiveLookAhead;
                                    valueOffset = 2;
                                }
                                else if (offset + 1 < tempPattern.Length && endIndex - (offset + length) > 3)
                                {
                                    if (tempPattern.Substring(offset + length, 3) == "?<!")
                                    {
                                        valueType = ElementTypeEnum.NegativeLookBehind;
                                        valueOffset = 3;
                                    }
                                    else if (tempPattern.Substring(offset + length, 3) == "?<=")
                                    {
                                        valueType = ElementTypeEnum.PositiveLookBehind;
                                        valueOffset = 3;

                                    }
                                }
                            }

                            // A plain group becomes a Pointer to a new sub-list parsed from its
                            // contents; a lookaround instead stores its inner text, without the
                            // prefix, as a regex string.
                            if (valueType == ElementTypeEnum.Pointer)
                            {
                                values.Add(_patternList.Count.ToString());
                                if (offset + 1 < tempPattern.Length)
                                {
                                    BuildPatternArray(tempPattern.Substring(offset + length + valueOffset, endIndex - (offset + length + valueOffset)), new List<PatternElement>());
                                }
                            }
                            else
                                values.Add(tempPattern.Substring(offset + length + valueOffset, endIndex - (offset + length + valueOffset)));
                            // Advances past the closing ')'; for (ab){2} length becomes 4, so the
                            // {2} that follows applies to the whole group.
                            length += endIndex - (offset + length) + 1;
                        }
                    }
                    else if (tempPattern[offset] == '^')
                    {
                    }
                    else if (tempPattern[offset] == '$')
                    {
                    }
                    else if (tempPattern[offset] == '.')
                    {
                        // '.' offers every character of _charSet, so it yields only letters and
                        // digits; the ^ and $ branches above add no values and so emit nothing.
                        foreach (Char J in _charSet)
                        {
                            values.Add(J.ToString());
                        }
                    }
                    else
                    {
                        // Any other character stands for itself.
                        values.Add(tempPattern.Substring(offset, 1));
                    }

                    // {n} sets both bounds to n, and {n,m} allows from n to m repetitions; for
                    // a{2,3}, length grows from 1 to 6. A form such as {2,} leaves an empty upper
                    // bound, which Convert.ToInt32 rejects with a FormatException.
                    if (offset + length + 1 < tempPattern.Length && tempPattern[offset + length] == '{')
                    {
                        int endIndex = tempPattern.IndexOf('}', offset + length);
                        if (endIndex > -1)
                        {
                            string[] repeater = tempPattern.Substring(offset + length + 1, (endIndex - (offset + length + 1))).Split(',');
                            min = System.Convert.ToInt32(repeater[0]);
                            max = (repeater.Length == 2) ? System.Convert.ToInt32(repeater[1]) : min;
                            length += endIndex - (offset + length + 1) + 2;
                        }
                    }
                    else if (offset + length < tempPattern.Length && tempPattern[offset + length] == '?')
                    {
                        // ? makes the atom optional: zero occurrences or one.
                        min = 0;
                        max = 1;
                        length++;
                    }
                    else if (offset + length < tempPattern.Length && tempPattern[offset + length] == '*')
                    {
                        // * and + are capped here at 10 repetitions, with a minimum of 0 and 1
                        // respectively.
                        min = 0;
                        max = 10;
                        length++;
                    }
                    else if (offset + length < tempPattern.Length && tempPattern[offset + length] == '+')
                    {
                        min = 1;
                        max = 10;
                        length++;
                    }

                    // The element is added even when values is empty; such elements emit nothing
                    // at generation time.
                    patternElementList.Add(new PatternElement(valueType, values, values.Count, min, max));
                    offset += length;
                }
            }
        }

        /// <summary>
        /// Returns the candidate characters for an escape or a set body, one per character of the
        /// result. Outside a set, only the first token is handled and offset grows by the extra
        /// characters it used. Inside a set, the whole body is read, including ranges and a leading
        /// ^ for negation.
        /// </summary>
        private string ProcessCharacterClassesAndEscapes(string pattern, ref int offset, bool partOfSet)
        {
            StringBuilder returnValue = new StringBuilder();
            int i = 0;
            bool negate = false;
            string localCharSet = _charSet;
            while (i < pattern.Length)
            {
                int incrementor = 1;
                switch (pattern[i])
                {
                    // A regex metacharacter ends the scan at once, so for a set body such as a(b
                    // only the a is kept.
                    case '*':
                    case '+':
                    case '?':
                    case '(':
                    case ')':
                    case '[':
                    case ']':
                    case '{':
                    case '}':
                    case '|':
                        incrementor = pattern.Length;
                        break;
                    case '$':
                        break;
                    case '.':
                        // A '.' inside a set adds the whole character set.
                        returnValue.Append(localCharSet);
                        break;
                    case '\\':
                        if (i + 1 < pattern.Length)
                        {

                            // Each escape uses one character beyond the backslash, and offset
                            // records that for the caller.
                            offset += 1;
                            incrementor = 2;
                            switch (pattern[i + 1])
                            {
                                // \D keeps the non-digits of _charSet, which are the letters.
                                case 'D':
                                    for (int J = 0; J < localCharSet.Length; J++)
                                        if (localCharSet[J] < '0' || localCharSet[J] > '9')
                                            returnValue.Append(localCharSet[J].ToString());
                                    break;
                                case 'S':
                                    for (int J = 0; J < localCharSet.Length; J++)
                                        if (localCharSet[J] != ' ')
                                            returnValue.Append(localCharSet[J].ToString());
                                    break;
                                case 'W':
                                    for (int J = 0; J < localCharSet.Length; J++)
                                        if (!((localCharSet[J] >= '0' && localCharSet[J] <= '9') || (localCharSet[J] >= 'A' && localCharSet[J] <= 'Z') || (localCharSet[J] >= 'a' && localCharSet[J] <= 'z') || localCharSet[J] == '_'))
                                            returnValue.Append(localCharSet[J].ToString());
                                    break;
                                // \d gives 0-9, \s gives a single space and \t gives a tab.
                                case 'd':
                                    for (int J = 0; J <= 9; J++)
                                        returnValue.Append(J.ToString());
                                    break;
                                case 's':
                                    returnValue.Append(" ");
                                    break;
                                case 't': returnValue.Append('\t'.ToString()); break;
                                // \w gives A-Z, a-z, 0-9 and the underscore, 63 characters in all.
                                case 'w':
                                    for (int J = 0x41; J <= 0x5a; J++)
                                        returnValue.Append(((char)J).ToString());
                                    for (int J = 0x61; J <= 0x7a; J++)
                                        returnValue.Append(((char)J).ToString());
                                    for (int J = 0x30; J <= 0x39; J++)
                                        returnValue.Append(((char)J).ToString());
                                    returnValue.Append("_");
                                    break;
                                case 'x':
                                    // \x reads exactly two hex digits: \x41 yields A and consumes
                                    // 4 characters, so offset gains 2 more. If fewer than two
                                    // characters follow the x, Substring throws.
                                    offset += 2;
                                    int charValue = System.Convert.ToInt32(pattern.Substring(i + 2, 2), 16);
                                    returnValue.Append(((char)charValue).ToString());
                                    incrementor = 4;
                                    break;
                                // Any other escaped character is literal, so \. yields '.' and \-
                                // yields '-'.
                                default: returnValue.Append(pattern[i + 1]);
                                    break;
                            }
                        }
                        break;
                    case '^':
                        // '^' negates only as the first character of a set body; anywhere else it
                        // adds nothing.
                        if (i == 0 && partOfSet)
                        {
                            negate = true;
                        }
                        break;
                    default:
                        // A range needs a character after the '-': a-c yields abc and skips 3
                        // characters, while a trailing a- gives the literals a and -. A reversed
                        // range such as c-a yields nothing.
                        if (i + 2 < pattern.Length)
                        {

                            if (pattern[i + 1] == '-')
                            {
                                offset += 2;
                                incrementor += 2;
                                int fromChar = pattern[i];
                                int toChar = pattern[i + 2];
                                for (int J = fromChar; J <= toChar; J++)
                                    returnValue.Append(((char)J).ToString());
                            }
                            else
                            {
                                returnValue.Append(pattern[i]);
                            }
                        }
                        else
                        {
                            returnValue.Append(pattern[i]);
                        }
                        break;
                }

                // Outside a set, the scan stops after the first token so that the caller parses
                // whatever follows.
                if (!partOfSet)
                    incrementor = pattern.Length;

                i += incrementor;
            }
            // Negation removes each listed character once from the character set, so [^0-9] leaves
            // the 52 letters. Listed characters that are not in the set, such as punctuation,
            // change nothing.
            if (negate)
            {
                string remove = returnValue.ToString();
                string returnString = localCharSet;
                for (int J = 0; J < remove.Length; J++)
                {
                    int RemoveIndex = returnString.IndexOf(remove[J]);
                    if (RemoveIndex > -1)
                        returnString = returnString.Remove(RemoveIndex, 1);
                }
                return returnString;
            }
            else
            {
                return returnValue.ToString();
            }
        }



    }

}
