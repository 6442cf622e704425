// Stand-in for the four tools that the launcher starts (CNCNetwork.exe, MLCEditor.exe,
// CNCParamEditor.exe, ScrEdit.exe), which are separate programs with installers of their own.
// install.sh builds it under each name. When started, it adds its own name to started.txt in its
// current directory and prints it, so a run shows which tool started and in which folder.
using System;
using System.IO;
using System.Reflection;

class Tool
{
    static void Main()
    {
        string name = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
        File.AppendAllText("started.txt", name + Environment.NewLine);
        Console.WriteLine(name + " started in " + Environment.CurrentDirectory);
    }
}
