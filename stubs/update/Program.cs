// Stand-in for the updater (update.exe beside the program) that frmUpdate runs after it has
// downloaded update/update.xml: it reads that file, says what it would install, and then removes
// it, as an updater that has applied it would.
using System;
using System.IO;
using System.Xml;

class Program
{
    static int Main()
    {
        string file = Path.Combine("update", "update.xml");
        if (!File.Exists(file))
        {
            Console.WriteLine("没有找到 " + file);
            return 1;
        }
        XmlDocument update = new XmlDocument();
        update.Load(file);
        Console.WriteLine("将升级到版本 " + update.DocumentElement.GetAttribute("version") + "，安装：");
        foreach (XmlElement item in update.DocumentElement.SelectNodes("file"))
        {
            Console.WriteLine("  " + item.GetAttribute("name"));
        }
        File.Delete(file);
        return 0;
    }
}
