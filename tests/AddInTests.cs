using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using AdeptProjectShare;
using Extensibility;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.MSProject;
using Xunit;

/// <summary>
/// The add-in as the host runs it: the example's plan in the host's stand-in, Connect loaded,
/// menu buttons clicked and message boxes answered as a user would.
/// </summary>
[Collection("Server")]
public class AddInTests
{
    /// <summary>
    /// Shared through the "Server" collection; xUnit builds a new AddInTests for each test, so the
    /// login in the constructor runs before every test.
    /// </summary>
    private readonly ServerFixture server;

    static AddInTests()
    {
        // Mono's HttpWebRequest resumes on the calling thread's synchronization context; with
        // WinForms' context installed by the first message box, a WCF call made on that thread
        // while it waits for the answer can deadlock.
        System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
    }

    public AddInTests(ServerFixture server)
    {
        this.server = server;
        server.LogIn("pm", "secret");
    }

    /// <summary>
    /// Connects as a host does at startup: OnConnection in ext_cm_Startup mode, then
    /// OnStartupComplete, in that order and with an empty custom array.
    /// </summary>
    private static Application Load(out Connect addIn)
    {
        Application host = Example.Program.LoadPlan(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plan.xml"));
        Array custom = new object[0];
        addIn = new Connect();
        addIn.OnConnection(host, ext_ConnectMode.ext_cm_Startup, null, ref custom);
        addIn.OnStartupComplete(ref custom);
        return host;
    }

    /// <summary>Runs the action, answering its message boxes with the given button; returns their texts.</summary>
    private static List<string> Answering(string button, System.Action action)
    {
        List<string> messages = new List<string>();
        // A WinForms timer fires on this thread only while it processes messages, so answers can
        // come only while action is waiting in a message loop, such as a modal box; each tick adds
        // whatever texts were answered.
        using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
        {
            timer.Tick += delegate { messages.AddRange(Example.Program.AnswerMessageBoxes(button)); };
            timer.Start();
            action();
        }
        return messages;
    }

    /// <summary>
    /// Depth first, each control before its children, so a popup's caption is followed by all of
    /// its items and then by its next sibling.
    /// </summary>
    private static IEnumerable<CommandBarControl> Controls(CommandBarControls controls)
    {
        foreach (CommandBarControl control in controls)
        {
            yield return control;
            if (control is CommandBarPopup popup)
                foreach (CommandBarControl child in Controls(popup.Controls)) yield return child;
        }
    }

    [Fact]
    public void LoadingBuildsTheTranslatedMenuAndUnloadingWalksIt()
    {
        Application host = Load(out Connect addIn);

        // The expected list relies on that walk order; a reordered or retranslated menu changes
        // this array.
        string[] captions = Controls(host.CommandBars["Menu Bar"].Controls).Select(c => c.Caption).ToArray();
        Assert.Equal(new[] { "&ProjectShare", "&Open project", "Open project &read-only", "&Import", "Import &resources", "Import &calendars",
            "Import &user calendars", "Import user &absence", "Import &timesheets", "&Export resources", "Re&open timesheets", "&Publish project",
            "Publish &baseline", "&Settings", "Select language", "Project settings", "&Login", "Help" }, captions);
        // The read-only entry is built but hidden.
        Assert.False(Controls(host.CommandBars["Menu Bar"].Controls).Single(c => c.Caption == "Open project &read-only").Visible);

        Array custom = new object[0];
        // Shutdown in host order: OnBeginShutdown first, then OnDisconnection.
        addIn.OnBeginShutdown(ref custom);
        addIn.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);

        // Loaded by the user into a running host, the add-in gets no OnStartupComplete.
        Application running = new Application();
        Connect lateAddIn = new Connect();
        lateAddIn.OnConnection(running, ext_ConnectMode.ext_cm_AfterStartup, null, ref custom);
        // The late-loaded add-in must build the same captions without OnStartupComplete having
        // run.
        Assert.Equal(captions, Controls(running.CommandBars["Menu Bar"].Controls).Select(c => c.Caption));
        lateAddIn.OnDisconnection(ext_DisconnectMode.ext_dm_UserClosed, ref custom);
    }

    [Fact]
    public void PublishingACleanPlanFromItsButtonMarksItPublished()
    {
        Application host = Load(out Connect addIn);
        // Saving first leaves no unsaved changes before the button is pressed.
        host.FileSave();
        CommandBarButton publish = (CommandBarButton)Controls(host.CommandBars["Menu Bar"].Controls).Single(c => c.Caption == "&Publish project");

        // With a null button, exactly two boxes are expected: the confirmation and the final
        // notice.
        List<string> messages = Answering(null, publish.Execute);

        Assert.Equal(new[] { "Publishing saves the project. Do you want to continue?", "Project published and saved." }, messages);
        // After publishing, Flag1 is set and the project is listed by the server.
        Assert.True((bool)host.ActiveProject.Flag1);
        Assert.Contains(Library.ProjectCommunication.getProjectList(), p => p.Name == host.ActiveProject.Name);
    }

    [Fact]
    public void ResourceChangesOfASavedPlanAskFirstUnlessAnImportRuns()
    {
        Application host = Load(out Connect addIn);
        // Flag3 is false on the loaded plan and turns true only once the plan has been saved.
        Assert.False((bool)host.ActiveProject.Flag3);
        host.FileSave();
        Assert.True((bool)host.ActiveProject.Flag3);
        Resource jd = host.ActiveProject.Resources.First();

        // Each rename raises one box; answering Cancel leaves the old name, while the null answer
        // lets the new one stand.
        Assert.Single(Answering("Cancel", () => jd.Name = "cancelled"));
        Assert.Equal("jd (John Doe)", jd.Name);
        Assert.Single(Answering(null, () => jd.Name = "jd (Johnny Doe)"));
        Assert.Equal("jd (Johnny Doe)", jd.Name);

        // With Flag4 set, adding a resource raises no box at all, even though Cancel would be the
        // answer, and the resource is added.
        host.ActiveProject.Flag4 = true;
        Assert.Empty(Answering("Cancel", () => host.ActiveProject.Resources.Add("new (New One)")));
        Assert.Equal(3, host.ActiveProject.Resources.Count);
    }

    [Fact]
    public void PublishingTheBaselineAsTheFirstCommandStoresItWithThePublishedPlan()
    {
        Application host = Load(out Connect addIn);
        // Published through the library directly, not through a button, before any baseline values
        // are set.
        Library.ProjectCommunication.PublishProject(host);
        Task design = host.ActiveProject.Tasks.First();
        design.BaselineStart = new DateTime(2026, 2, 2, 8, 0, 0);
        design.BaselineFinish = new DateTime(2026, 2, 5, 17, 0, 0);
        design.BaselineWork = 1920.0;
        // As in a freshly started host, no server client has been set up yet.
        typeof(Library.ProjectCommunication).GetField("client", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

        ((CommandBarButton)Controls(host.CommandBars["Menu Bar"].Controls).Single(c => c.Caption == "Publish &baseline")).Execute();
        // A second host with a task of its own becomes the current project, so the open must
        // replace its tasks.
        Application other = new Application();
        other.ActiveProject.Tasks.Add("Left over");
        Library.MSProjectLocal.CurrProject = other;
        Library.MSProjectLocal.OpenProject(host.ActiveProject.Name, true, false);

        // Only the published tasks remain; "Left over" is gone.
        Assert.Equal(new[] { "Design", "Build" }, other.ActiveProject.Tasks.Select(t => t.Name));
        Task opened = other.ActiveProject.Tasks.First();
        Assert.Equal(new object[] { design.BaselineStart, design.BaselineFinish, 1920.0 }, new[] { opened.BaselineStart, opened.BaselineFinish, opened.BaselineWork });
        // Only the first task was given a baseline, so the last one's baseline start stays null.
        Assert.Null(other.ActiveProject.Tasks.Last().BaselineStart);
        Assert.False((bool)other.ActiveProject.Flag2);
    }
}
