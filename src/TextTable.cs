using System.Data;
using System.IO;
using ExcelDataReader;

namespace LoopClass
{
    /// <summary>
    /// The text table of Config\Config.ttl: sheet Plan1, range A1:H212, the first row a header and
    /// one column a language. Main and the Price dialog read their captions from it.
    /// </summary>
    public static class TextTable
    {
        public static void Fill(string path, DataTable dt)
        {
            using (FileStream stream = File.OpenRead(path))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (reader.Name != "Plan1")
                    if (!reader.NextResult()) throw new InvalidDataException("Plan1");
                for (int row = 0; row < 212 && reader.Read(); row++)
                {
                    object[] values = new object[8];
                    for (int i = 0; i < 8; i++) values[i] = reader.GetValue(i);
                    if (row == 0) foreach (object header in values) dt.Columns.Add(header.ToString());
                    else dt.Rows.Add(values);
                }
            }
        }
    }
}
