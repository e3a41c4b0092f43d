/*
 * Publishes plans built in code through ProjectCommunication.PublishProject and checks what the
 * server stores and how the plan is marked. Plan builds the same two-task plan under a given name,
 * so names keep tests apart on the shared server. Describe flattens a plan's resources, tasks and
 * assignments into one string, so a published plan can be compared with the one opened back from
 * the server. A publish result carries success, an error message and per-resource errors; Flag1 on
 * the plan records a successful publish.
 */
using System;
using System.Linq;
using Library;
using Library.Classes.HelperClasses;
using Microsoft.Office.Interop.MSProject;
using Xunit;

[Collection("Server")]
public class PublishTests
{
    private readonly ServerFixture server;

    public PublishTests(ServerFixture server)
    {
        this.server = server;
        server.LogIn("pm", "secret");
    }

    /// <summary>A plan with two tasks, jd on both and as on the second.</summary>
    private static Application Plan(string name)
    {
        Application application = new Application();
        Project project = application.ActiveProject;
        project.Name = name;
        Resource jd = project.Resources.Add("jd (John Doe)");
        jd.Initials = "jd";
        jd.EMailAddress = "jd@example.org";
        jd.Cost1 = 50m;
        Resource anna = project.Resources.Add("as (Anna Smith)");
        anna.Initials = "as";
        Task design = project.Tasks.Add("Design");
        design.Start = new DateTime(2026, 2, 2, 8, 0, 0);
        design.Finish = new DateTime(2026, 2, 6, 17, 0, 0);
        design.Work = 2400.0;
        // Work is in minutes: 2400 is 40 hours over the five-day task.
        design.Assignments.Add(design.ID, jd.ID, 1.0).Work = 2400.0;
        Task build = project.Tasks.Add("Build");
        build.Start = new DateTime(2026, 2, 9, 8, 0, 0);
        build.Finish = new DateTime(2026, 2, 13, 17, 0, 0);
        build.Work = 3600.0;
        // At 0.5 units "jd" gets 1200 minutes and "as" gets 2400, which add up to the task's 3600.
        build.Assignments.Add(build.ID, jd.ID, 0.5).Work = 1200.0;
        build.Assignments.Add(build.ID, anna.ID, 1.0).Work = 2400.0;
        return application;
    }

    private static string Describe(Project project)
    {
        // Lists resources, then tasks, then each task's assignments, joined by "|", so any change
        // in a name, date, work or unit value changes the string.
        return string.Join("|", project.Resources.Select(r => r.Name + "/" + r.Initials + "/" + r.EMailAddress + "/" + r.Cost1)
            .Concat(project.Tasks.Select(t => t.Name + "/" + t.Start + "/" + t.Finish + "/" + t.Work))
            .Concat(project.Tasks.SelectMany(t => t.Assignments.Select(a => t.Name + "/" + a.Resource.Initials + "/" + a.Units + "/" + a.Work))));
    }

    [Fact]
    public void PublishingACleanPlanMarksItPublished()
    {
        Application application = Plan("Publish Clean");

        wsProjectPublish publish = ProjectCommunication.PublishProject(application);

        Assert.True(publish.SuccessfullPublish);
        // Flag1 is set only when the publish succeeds; the failing publish below leaves it false.
        Assert.True((bool)application.ActiveProject.Flag1);
        Assert.Contains("Publish Clean", ProjectCommunication.getProjectList().Select(p => p.Name));

        // Publishing again keeps the server's assignment ids, which timesheets refer to.
        int[] assignmentIds = ProjectCommunication.getProject("Publish Clean").Assignments.Select(a => a.AssignmentId).ToArray();
        application.ActiveProject.Tasks.Add("Test");
        // The new task with one assignment adds a fourth assignment. The first three must keep
        // their ids, and the new one must get a fresh nonzero id.
        application.ActiveProject.Tasks.Last().Assignments.Add(3, 1);
        Assert.True(ProjectCommunication.PublishProject(application).SuccessfullPublish);
        int[] republished = ProjectCommunication.getProject("Publish Clean").Assignments.Select(a => a.AssignmentId).ToArray();
        Assert.Equal(assignmentIds, republished.Take(3));
        Assert.DoesNotContain(republished[3], assignmentIds);
        Assert.DoesNotContain(0, republished);
    }

    [Fact]
    public void ResourceErrorsComeBackPerResource()
    {
        Application application = Plan("Publish Resource Errors");
        Project project = application.ActiveProject;
        Resource unknown = project.Resources.Add("zz (Zoe Zed)");
        unknown.Initials = "zz";
        Resource inactive = project.Resources.Add("ot (Old Timer)");
        inactive.Initials = "ot";
        // Initials that differ only in case count as the same user, so both "as" and "AS" are
        // reported as ResourceDuplicate with user id 3.
        Resource duplicate = project.Resources.Add("AS (Anna Smith)");
        duplicate.Initials = "AS";
        Task task = project.Tasks.First();
        // "zz" has no server account and "ot" is inactive; assigning both puts them into the
        // publish check.
        task.Assignments.Add(task.ID, unknown.ID);
        task.Assignments.Add(task.ID, inactive.ID);

        wsProjectPublish publish = ProjectCommunication.PublishProject(application);

        Assert.False(publish.SuccessfullPublish);
        Assert.Equal("ProjectResourcesError", publish.PublishErrorMessage);
        Assert.False((bool)project.Flag1);
        Assert.Equal(2, publish.Departments.Count);
        int annaUid = project.Resources.First(r => r.Initials == "as").UniqueID;
        // Errors come in resource order, each with the resource's UniqueID, its error keys and the
        // matched server user id, or 0 when no user matched. Resources without problems are left
        // out.
        Assert.Equal(
            new[] { annaUid + ":ResourceDuplicate:3", unknown.UniqueID + ":AssignmentUserNotFound:0", inactive.UniqueID + ":AssignmentUserInactive:4", duplicate.UniqueID + ":ResourceDuplicate:3" },
            publish.TaskCreateErrors.Select(e => e.MSPUID + ":" + string.Join(",", e.ErrorMessage) + ":" + e.User.UserId));
        // An unknown user still carries the names split from the resource name, which the export
        // path uses to fill new rows.
        Assert.Equal("Zoe", publish.TaskCreateErrors[1].User.FirstName);
        // A failed publish stores nothing on the server.
        Assert.DoesNotContain("Publish Resource Errors", ProjectCommunication.getProjectList().Select(p => p.Name));
    }

    [Fact]
    public void AnotherUsersProjectIsRefusedWithAnXmlErrorTurnedIntoLines()
    {
        // Logged in as "jd", the existing "Website Relaunch" is read-only, and the server refuses
        // it with an XML error list.
        server.LogIn("jd", "jd-pass");

        wsProjectPublish publish = ProjectCommunication.PublishProject(Plan("Website Relaunch"));

        Assert.False(publish.SuccessfullPublish);
        Assert.StartsWith("<PublishErrors>", publish.PublishErrorMessage);
        // XMLErrorMessageToVerboseMessage takes each Error element's text, whether direct or in a
        // child, trims it, and joins the pieces with Environment.NewLine.
        Assert.Equal("The project 'Website Relaunch' is read-only for user 'jd'.", XMLHelper.XMLErrorMessageToVerboseMessage(publish.PublishErrorMessage));
        Assert.Equal("First" + Environment.NewLine + "Second",
            XMLHelper.XMLErrorMessageToVerboseMessage("<Errors><Error Key=\"A\"> First </Error><Error><Detail>Second</Detail></Error></Errors>"));
    }

    [Fact]
    public void APublishedPlanOpensAgainReadOnlyInANewPlan()
    {
        Application application = Plan("Publish Open");
        ProjectCommunication.PublishProject(application);
        Project published = application.ActiveProject;

        // OpenProject works on MSProjectLocal.CurrProject, so that must be set first. The opened
        // plan becomes the active project.
        MSProjectLocal.CurrProject = application;
        MSProjectLocal.OpenProject("Publish Open", false, true);

        Project opened = application.ActiveProject;
        Assert.NotSame(published, opened);
        Assert.Equal("Publish Open", opened.Name);
        Assert.Equal(Describe(published), Describe(opened));
        // The reopened plan is marked published by Flag1 and read-only by Flag2, with Flag4 false.
        Assert.True((bool)opened.Flag1);
        Assert.True((bool)opened.Flag2);
        Assert.False((bool)opened.Flag4);
    }
}
