// Opens the settings page on a line with one child "Speed" = 42; with --close it presses OK after two
// seconds, which writes the page back into the line, and prints the line's child.
using System;
using System.Windows.Forms;
using Profile;
using WindowsApplication1;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        XmlLine line = new XmlLine();
        line.Сhilds.Add(new XmlLine() { Value = "42" });
        line.Сhilds[0].Attr.Name = "Speed";

        SettingsPage page = new SettingsPage(line);
        Timer timer = new Timer() { Interval = 2000 };
        timer.Tick += (s, e) =>
        {
            timer.Stop();
            foreach (Control c in page.Controls)
                if (c is Button b && b.Text == "ОК")
                    b.PerformClick();
        };
        if (Array.IndexOf(args, "--close") >= 0)
            timer.Start();
        Application.Run(page);
        Console.WriteLine(line.Сhilds[0].Attr.Name + " = " + line.Сhilds[0].Value);
    }
}
