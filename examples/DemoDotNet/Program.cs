// Shows the info form with a caption and the server, API and architecture values; with --close it
// closes itself after two seconds.
using System;
using System.Windows.Forms;
using DemoDotNet;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        InfoForm form = new InfoForm("Demo server info");
        form.SetServerVersion("2.4.1");
        form.SetAPIVersion("1.7");
        form.SetArchitectureVersion("x64");

        Timer timer = new Timer() { Interval = 2000 };
        timer.Tick += (s, e) => form.Close();
        if (Array.IndexOf(args, "--close") >= 0)
            timer.Start();
        Application.Run(form);
    }
}
