/*
 * Reads comma-delimited text files in the encoding named by ProcedureConstant.SHIFT_JIS into lists
 * of field arrays, optionally keeping only rows that pass a filter, and writes such lists back
 * out. Each reader first calls ReadCsvFile to put a fresh parser into the shared static field,
 * then reads it row by row and closes it, so reads go one after another through that field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using AddressFilerConstant;

namespace AddressFilerUtility
{
    public class CsvUtility
    {
        /// <summary>
        /// Set by each ReadCsvFile call and closed by the reader that called it once the data runs
        /// out.
        /// </summary>
        static TextFieldParser parser;

        public static List<string[]> GetCsvReadLines(string file)
        {
            ReadCsvFile(file);

            List<string[]> lineList = new List<string[]>();
            while (!parser.EndOfData)
            {
                string[] row = parser.ReadFields();
                lineList.Add(row);
            }
            parser.Close();
            return lineList;
        }

        public static List<string[]> GetSearchLiteralInfo(string file, string firstLiteral)
        {
            ReadCsvFile(file);

            List<string[]> infoList = new List<string[]>();
            while (!parser.EndOfData)
            {
                string[] row = parser.ReadFields();
                // Keeps rows whose third field starts with firstLiteral, so every row needs at
                // least three fields.
                if (row[2].StartsWith(firstLiteral))
                {
                    infoList.Add(row);
                }
            }
            parser.Close();
            return infoList;
        }

        public static List<string[]> GetSearchLiteralInfo(string file, List<string> firstLiteralList)
        {
            ReadCsvFile(file);

            List<string[]> infoList = new List<string[]>();
            while (!parser.EndOfData)
            {
                string[] row = parser.ReadFields();
                // Only the first character of the third field is checked, so that field must be
                // non-empty or Substring throws.
                string firstLiteral = row[2].Substring(0, 1);
                // This overload keeps the rows the list does not name: with {"A","B"}, "C12" is
                // kept and "A7" dropped.
                if (!firstLiteralList.Contains(firstLiteral))
                {
                    infoList.Add(row);
                }
            }
            parser.Close();
            return infoList;
        }


        public static List<string[]> GetSearchInfo(string file, string[] keyArray)
        {
            ReadCsvFile(file);

            List<string[]> infoList = new List<string[]>();
            while (!parser.EndOfData)
            {
                string[] row = parser.ReadFields();

                Boolean isMatch = true;
                // A row matches only when every field equals the key at the same index, so
                // keyArray needs at least as many entries as the row has fields.
                for (int index = 0; index < row.Length; index++)
                {
                    if (row[index] != keyArray[index])
                    {
                        isMatch = false;
                        break;
                    }
                }

                if (isMatch)
                {
                    infoList.Add(row);
                }
            }
            parser.Close();
            return infoList;
        }

        public static List<string[]> GetSearchDetailInfo(string file, string[] keyArray)
        {
            ReadCsvFile(file);

            List<string[]> infoList = new List<string[]>();
            while (!parser.EndOfData)
            {
                string[] row = parser.ReadFields();

                Boolean isMatch = true;
                for (int index = 0; index < row.Length; index++)
                {
                    // An empty or null key matches any field; other keys need only appear inside
                    // the field, e.g. key "ta" matches "Otaru".
                    if (string.IsNullOrEmpty(keyArray[index])) continue;
                    if (row[index].Contains(keyArray[index]) == false)
                    {
                        isMatch = false;
                        break;
                    }
                }

                if (isMatch)
                {
                    infoList.Add(row);
                }
            }
            parser.Close();
            return infoList;
        }

        private static void ReadCsvFile(string file)
        {
            parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(file, System.Text.Encoding.GetEncoding(ProcedureConstant.SHIFT_JIS));
            parser.Delimiters = new string[] { "," };
            // Trimming lets padded fields match unpadded keys in the searches.
            parser.TrimWhiteSpace = true;
        }

        public static void WriteCsvFile( string file, List<string[]> writeList )
        {
            using (StreamWriter writer = new StreamWriter(file, false, Encoding.GetEncoding(ProcedureConstant.SHIFT_JIS)))
            {
                foreach (string[] row in writeList)
                {
                    // Fields holding a comma or quote are quoted with inner quotes doubled, e.g.
                    // a"b becomes "a""b"; other fields are written unchanged.
                    string writeLine = string.Join(",", Array.ConvertAll(row, field => field.Contains(",") || field.Contains("\"") ? "\"" + field.Replace("\"", "\"\"") + "\"" : field));
                    writer.WriteLine(writeLine);
                }
            }
        }

    }
}
