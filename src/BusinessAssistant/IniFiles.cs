using System;
using System.Collections.Generic;
using System.IO;

namespace BusinessAssistant
{
    /// <summary>
    /// INI 文件读写：[节] 下的 键=值
    /// </summary>
    public class IniFiles
    {
        public string FileName;

        public IniFiles(string AFileName)
        {
            FileName = Path.GetFullPath(AFileName);
        }

        public void WriteString(string Section, string Ident, string Value)
        {
            List<string> lines = File.Exists(FileName) ? new List<string>(File.ReadAllLines(FileName)) : new List<string>();
            int start = lines.FindIndex(l => l.Trim() == "[" + Section + "]");
            if (start < 0)
            {
                lines.Add("[" + Section + "]");
                lines.Add(Ident + "=" + Value);
            }
            else
            {
                int i = start + 1;
                for (; i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
                {
                    if (KeyOf(lines[i]) == Ident)
                    {
                        lines[i] = Ident + "=" + Value;
                        break;
                    }
                }
                if (i == lines.Count || lines[i].Trim().StartsWith("["))
                {
                    lines.Insert(i, Ident + "=" + Value);
                }
            }
            File.WriteAllLines(FileName, lines.ToArray());
        }

        public string ReadString(string Section, string Ident, string Default)
        {
            if (!File.Exists(FileName))
            {
                return Default;
            }
            bool inSection = false;
            foreach (string line in File.ReadAllLines(FileName))
            {
                string t = line.Trim();
                if (t.StartsWith("["))
                {
                    inSection = t == "[" + Section + "]";
                }
                else if (inSection && KeyOf(line) == Ident)
                {
                    return line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }
            return Default;
        }

        public void WriteInteger(string Section, string Ident, int Value)
        {
            WriteString(Section, Ident, Value.ToString());
        }

        public int ReadInteger(string Section, string Ident, int Default)
        {
            int result;
            return int.TryParse(ReadString(Section, Ident, ""), out result) ? result : Default;
        }

        private static string KeyOf(string line)
        {
            int eq = line.IndexOf('=');
            return eq < 0 ? null : line.Substring(0, eq).Trim();
        }
    }
}
