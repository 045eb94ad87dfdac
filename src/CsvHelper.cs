/*
 * Writes a Lua array of rows as CSV to one fixed file under persistentDataPath and parses it back
 * into the table Lua passes in. On save, a cell holding a comma, quote or line break is wrapped in
 * quotes with inner quotes doubled. getTable's character scanner undoes exactly that quoting, so a
 * save then a load gives back the same text, with numbers and other values returned as strings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;
using SLua;

/// <summary>
/// Saves a Lua array of rows to persistentDataPath/data.csv and reads it back.
/// </summary>
[CustomLuaClass]
public class CsvHelper
{
    private static string FilePath
    {
        get { return Application.persistentDataPath + "/data.csv"; }
    }

    public static void SaveCSV(LuaTable strs)
    {
        StringBuilder csv = new StringBuilder();
        for (int i = 1; i <= strs.length(); i++)
        {
            LuaTable row = (LuaTable)strs[i];
            for (int j = 1; j <= row.length(); j++)
            {
                // Invariant culture writes a number such as 1.5 with a dot whatever the machine's
                // locale.
                string cell = Convert.ToString(row[j], CultureInfo.InvariantCulture);
                if (cell.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0)
                {
                    cell = "\"" + cell.Replace("\"", "\"\"") + "\"";
                }
                csv.Append(j > 1 ? "," : "").Append(cell);
            }
            csv.Append('\n');
        }
        File.WriteAllText(FilePath, csv.ToString());
    }

    /// <summary>
    /// Replaces what strs held with the file's rows, each an array of strings.
    /// </summary>
    public static void getTable(LuaTable strs)
    {
        string text = File.ReadAllText(FilePath);
        // The loop below ends a row only at a newline, so one is added to end the last row as
        // well; an empty file gives no rows.
        if (text.Length > 0 && !text.EndsWith("\n"))
        {
            text += "\n";
        }
        // Clears the old entries, the last first, so no hole is left below an entry still present.
        for (int i = strs.length(); i > 0; i--)
        {
            strs[i] = null;
        }
        List<string> cells = new List<string>();
        StringBuilder cell = new StringBuilder();
        bool quoted = false;
        int rows = 0;
        for (int k = 0; k < text.Length; k++)
        {
            char c = text[k];
            // Inside quotes, a doubled quote is one literal quote and its pair is skipped, so
            // "a""b" becomes a"b.
            if (quoted && c == '"' && k + 1 < text.Length && text[k + 1] == '"')
            {
                cell.Append('"');
                k++;
            }
            else if (c == '"')
            {
                // A lone quote opens or closes quoting and is not kept in the cell.
                quoted = !quoted;
            }
            else if (!quoted && (c == ',' || c == '\n'))
            {
                cells.Add(cell.ToString());
                cell.Clear();
                // A newline outside quotes closes the row: the cells gathered so far become a new
                // Lua array stored at the next index, counting from 1.
                if (c == '\n')
                {
                    LuaTable row = new LuaTable(strs.luaState);
                    for (int j = 0; j < cells.Count; j++)
                    {
                        row[j + 1] = cells[j];
                    }
                    strs[++rows] = row;
                    cells.Clear();
                }
            }
            else
            {
                cell.Append(c);
            }
        }
    }
}
