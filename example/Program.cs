// The host's part for the example: it plays the desktop planner. It builds the host's stand-in
// holding the plan read from a file, loads the add-in through Connect as the host does, clicks
// the menu command named on the command line, unloads the add-in, and prints the menu it found
// and the plan's state. Message boxes are answered with their first button (OK or Yes), their
// text printed, since no one can click them under Xvfb.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Extensibility;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.MSProject;

namespace Example
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("Example.exe PLAN.xml \"MENU COMMAND\"");
                return 2;
            }
            // The login the user would enter in the add-in's Login dialog, from App.config.
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
                Library.Properties.Settings.Default[key] = ConfigurationManager.AppSettings[key];
            Microsoft.Office.Interop.MSProject.Application host = LoadPlan(args[0]);
            // Mono's HttpWebRequest resumes on the calling thread's synchronization context; with
            // WinForms' context installed by the first message box, the add-in's server calls on
            // this thread can deadlock.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Array custom = new object[0];
            AdeptProjectShare.Connect addIn = new AdeptProjectShare.Connect();
            addIn.OnConnection(host, ext_ConnectMode.ext_cm_Startup, null, ref custom);
            addIn.OnStartupComplete(ref custom);
            // The user saves the plan once the add-in is loaded, as before a publish.
            host.FileSave();

            Console.WriteLine("Menu:");
            CommandBarButton command = PrintMenu(host.CommandBars["Menu Bar"].Controls, "  ", args[1]);
            if (command == null)
            {
                Console.WriteLine("No menu command \"" + args[1] + "\".");
                return 1;
            }
            Console.WriteLine("Clicking \"" + command.Caption + "\"");
            Timer answerer = new Timer { Interval = 200 };
            answerer.Tick += delegate { AnswerMessageBoxes(null).ForEach(message => Console.WriteLine("Message: " + message)); };
            answerer.Start();
            command.Execute();
            answerer.Stop();

            addIn.OnBeginShutdown(ref custom);
            addIn.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
            PrintPlan(host.ActiveProject);
            return 0;
        }

        public static Microsoft.Office.Interop.MSProject.Application LoadPlan(string file)
        {
            XElement plan = XDocument.Load(file).Root;
            Microsoft.Office.Interop.MSProject.Application host = new Microsoft.Office.Interop.MSProject.Application();
            Project project = host.ActiveProject;
            project.Name = (string)plan.Attribute("Name");
            foreach (XElement r in plan.Elements("Resource"))
            {
                Resource res = project.Resources.Add((string)r.Attribute("Name"));
                res.Initials = (string)r.Attribute("Initials");
                res.EMailAddress = (string)r.Attribute("EMailAddress");
            }
            foreach (XElement t in plan.Elements("Task"))
            {
                Task task = project.Tasks.Add((string)t.Attribute("Name"));
                task.Start = (DateTime)t.Attribute("Start");
                task.Finish = (DateTime)t.Attribute("Finish");
                task.Work = (double)t.Attribute("Work");
                foreach (XElement a in t.Elements("Assignment"))
                    task.Assignments.Add(task.ID, project.Resources.First(res => res.Initials == (string)a.Attribute("Resource")).ID);
            }
            return host;
        }

        /// <summary>Prints the menu tree and returns the button whose caption matches.</summary>
        private static CommandBarButton PrintMenu(CommandBarControls controls, string indent, string wanted)
        {
            CommandBarButton found = null;
            foreach (CommandBarControl control in controls)
            {
                Console.WriteLine(indent + control.Caption + (control.Visible ? "" : " (hidden)"));
                if (control is CommandBarPopup popup)
                    found = PrintMenu(popup.Controls, indent + "  ", wanted) ?? found;
                else if (string.Equals(control.Caption.Replace("&", ""), wanted, StringComparison.OrdinalIgnoreCase))
                    found = (CommandBarButton)control;
            }
            return found;
        }

        /// <summary>
        /// Answers each open message box (Mono's WinForms) by clicking the button with the given
        /// text, or its first button when none is given, and returns their messages.
        /// </summary>
        public static List<string> AnswerMessageBoxes(string button)
        {
            List<string> messages = new List<string>();
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                ((Button[])form.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).First(b => b != null && (button == null || b.Text.Replace("&", "") == button)).PerformClick();
            }
            return messages;
        }

        private static void PrintPlan(Project project)
        {
            Console.WriteLine("Plan \"" + project.Name + "\": published " + project.Flag1 + ", read-only " + project.Flag2 + ", saved " + project.Flag3);
            foreach (Resource res in project.Resources)
                Console.WriteLine("  Resource " + res.ID + ": " + res.Name + " [" + res.Initials + "] " + res.EMailAddress);
            foreach (Task task in project.Tasks)
                Console.WriteLine("  Task " + task.ID + ": " + task.Name + ", " + task.Work + " min, " + string.Join(", ", task.Assignments.Cast<Assignment>().Select(a => a.Resource.Initials)));
        }
    }
}
