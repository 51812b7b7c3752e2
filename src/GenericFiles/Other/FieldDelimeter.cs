/*
 * Pairs a field delimiter character with a text representation of it.
 */
namespace SyneLia.DataTools.GenericFiles.Other
{
    internal class FieldDelimeter
    {
        public FieldDelimeter(char delimeter, string representation)
        {
            Delimeter = delimeter;
            Representation = representation;
        }

        /// <summary>
        /// Returns the representation rather than the delimiter character, so anything that renders
        /// this object as text shows that string, which is null if null was passed in.
        /// </summary>
        public override string ToString()
        {
            return Representation;
        }

        private char _delimeter;

        public char Delimeter
        {
          get { return _delimeter; }
          set { _delimeter = value; }
        }

        private string _representation;

        public string Representation
        {
            get { return _representation; }
            set { _representation = value; }
        }
    }
}
