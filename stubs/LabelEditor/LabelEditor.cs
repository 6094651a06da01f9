// Stand-in for LabelEditor.exe, the external label editor (a host program that is not here) that the
// client's frameLabelList runs from its program folder. It edits nothing: it opens the .lbl file it is
// given (by default label.lbl in the current folder, where the client puts the label to edit) and saves
// it back unchanged, then exits. With no such file (a new label) it writes nothing, as the editor closed
// without saving would. Usage: mono LabelEditor.exe [file.lbl]
using System;
using System.IO;

static class LabelEditor
{
    static int Main(string[] args)
    {
        string path = args.Length > 0 ? args[0] : "label.lbl";
        if (!File.Exists(path))
        {
            Console.WriteLine("LabelEditor: " + Path.GetFullPath(path) + " not found, nothing saved");
            return 1;
        }
        byte[] data = File.ReadAllBytes(path);
        File.WriteAllBytes(path, data);
        Console.WriteLine("LabelEditor: " + Path.GetFullPath(path) + " saved, " + data.Length + " bytes");
        return 0;
    }
}
