using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace SyneLia.DataTools.Recognition.Categorizer
{
    /// <summary>
    /// A categorizer definition as kept in an .adtcat file. The replace-with categories are the
    /// same objects as the entries of Categories, also after loading.
    /// </summary>
    [Serializable]
    public class CategorizerData
    {
        public Category[] Categories = new Category[0];
        public Category.BlankHandlingModeEnum BlankMode = Category.BlankHandlingModeEnum.LeaveBlank;
        public Category BlankReplaceWith;
        public bool IgnoreCase;
        public Category.ErrorModeEnum NoMatchMode;
        public Category NoMatchReplaceWith;
        public bool Trim;

        public static CategorizerData LoadFromFile(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
            {
                CategorizerData data = new BinaryFormatter().Deserialize(stream) as CategorizerData;
                if (data == null) throw new ApplicationException("The file is not a categorizer file.");
                return data;
            }
        }

        public void SaveToFile(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
                new BinaryFormatter().Serialize(stream, this);
        }
    }
}
