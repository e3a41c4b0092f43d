/*
 * Follows time entries for the published "Website Relaunch" from the server into a local plan and
 * back. Plan rebuilds that project in memory with the same tasks and resources, so TimesheetHelper
 * can match entries to its assignments. getTimesheetRows makes grid rows, acceptTimesheets writes
 * accepted hours into assignments and reports them to the server, and reopenTimesheets unlocks a
 * resource's entries. Each test gets a fresh plan, but server state is shared by every test in the
 * collection.
 */
using System.Collections.Generic;
using System.Linq;
using Library;
using Library.Classes;
using Library.Classes.HelperClasses;
using Microsoft.Office.Interop.MSProject;
using Xunit;

[Collection("Server")]
public class TimesheetTests
{
    public TimesheetTests(ServerFixture server)
    {
        server.LogIn("pm", "secret");
    }

    /// <summary>The published "Website Relaunch" as the plan holds it: Design (jd), Build (jd, as).</summary>
    private static Project Plan()
    {
        Project project = new Application().ActiveProject;
        project.Name = "Website Relaunch";
        Resource jd = project.Resources.Add("jd (John Doe)");
        jd.Initials = "jd";
        Resource anna = project.Resources.Add("as (Anna Smith)");
        anna.Initials = "as";
        Task design = project.Tasks.Add("Design");
        // Work is in minutes, so 2400 is 40 hours.
        design.Assignments.Add(design.ID, jd.ID).Work = 2400.0;
        Task build = project.Tasks.Add("Build");
        build.Assignments.Add(build.ID, jd.ID, 0.5).Work = 1200.0;
        build.Assignments.Add(build.ID, anna.ID).Work = 2400.0;
        return project;
    }

    private static NTier.BusinessLogic.Timesheet Entry(int timesheetId)
    {
        // Looks an entry up by id in the server's full list, which still includes approved and
        // locked entries.
        return ProjectCommunication.getProjectTimesheets("Website Relaunch").Single(e => e.Timesheet.TimesheetId == timesheetId).Timesheet;
    }

    [Fact]
    public void ThePublishedPlansEntriesComeBackAndOnlyUnapprovedOnesBecomeRows()
    {
        // Each entry reads id:task:user:hours. Entries 3 and 4 come back from the server but must
        // not become rows.
        Assert.Equal(new[] { "1:Design:jd:6", "2:Build:as:4", "3:Build:jd:3", "4:Build:as:5" },
            ProjectCommunication.getProjectTimesheets("Website Relaunch").OrderBy(e => e.Timesheet.TimesheetId)
                .Select(e => e.Timesheet.TimesheetId + ":" + e.Task.TaskName + ":" + e.User.Username + ":" + e.Timesheet.WorkingHours.ToString("0")));

        List<WPFGridTimeshet> rows = TimesheetHelper.getTimesheetRows(Plan());

        Assert.DoesNotContain(rows, r => r.TimeSheetId == 3 || r.TimeSheetId == 4);
        // An unknown project name gives an empty list, not an error.
        Assert.Empty(ProjectCommunication.getProjectTimesheets("No Such Plan"));
    }

    [Fact]
    public void AcceptingWritesTheHoursIntoTheAssignmentAndTheServerApprovesAndLocks()
    {
        Project project = Plan();
        WPFGridTimeshet row = TimesheetHelper.getTimesheetRows(project).Single(r => r.TimeSheetId == 1);
        // RemainingWork is the plan's 40 hours on Design; RemainingWorkByUser is the 30 hours the
        // user reported as left.
        Assert.Equal(new[] { 40m, 30m }, new[] { row.RemainingWork, row.RemainingWorkByUser });
        row.Accept = true;
        row.AcceptedChangedRemainingWork = true;

        TimesheetHelper.acceptTimesheets(project, new[] { row });

        Assignment design = project.Tasks.First().Assignments.Single();
        // Accepting the changed remaining work books 6 hours (360 minutes) as actual work and sets
        // remaining to the user's 30 hours (1800 minutes). Build's assignments are untouched.
        Assert.Equal(new object[] { 360.0, 1800.0 }, new[] { design.ActualWork, design.RemainingWork });
        Assert.Equal(new object[] { 0.0, 0.0 }, project.Tasks.Last().Assignments.Select(a => a.ActualWork));
        NTier.BusinessLogic.Timesheet entry = Entry(1);
        Assert.True(entry.IsApprovedByPM && entry.Locked);
        // The server marks the entry approved and locked, with the logged-in "pm" (id 1) as
        // approver.
        Assert.Equal(1, entry.ApproverID);
    }

    [Fact]
    public void ARejectedRemainingWorkLeavesThePlansWorkAndAnUnacceptedRowIsLeftOut()
    {
        Project project = Plan();
        List<WPFGridTimeshet> rows = TimesheetHelper.getTimesheetRows(project);
        WPFGridTimeshet rejected = rows.Single(r => r.TimeSheetId == 2);
        // Entry 2 reports a remaining work that differs from the plan's, so ChangedRemainingWork
        // is set.
        Assert.True(rejected.ChangedRemainingWork);
        rejected.Accept = true;
        rejected.RejectChangedRemainingWork = true;

        // Row 1 is passed in but not marked Accept, so it is skipped.
        TimesheetHelper.acceptTimesheets(project, rows.Where(r => r.TimeSheetId == 2 || r.TimeSheetId == 1));

        Assignment anna = project.Tasks.Last().Assignments.Last();
        // Rejecting the changed remaining work still books 4 hours (240 minutes) as actual work
        // but keeps the plan's 2400 minutes total, leaving 2160 remaining.
        Assert.Equal(new object[] { 240.0, 2400.0, 2160.0 }, new[] { anna.ActualWork, anna.Work, anna.RemainingWork });
        Assert.True(Entry(2).IsApprovedByPM);
        Assert.Equal(0.0, project.Tasks.First().Assignments.Single().ActualWork);
    }

    [Fact]
    public void ReopeningAResourceUnlocksItsEntriesOnly()
    {
        Project project = Plan();

        // Only the resource with initials "jd" is passed, so entries of "as", such as entry 4,
        // stay locked.
        TimesheetHelper.reopenTimesheets(project, project.Resources.Where(r => r.Initials == "jd"));

        List<wsTimesheet> entries = ProjectCommunication.getProjectTimesheets("Website Relaunch");
        Assert.All(entries.Where(e => e.User.Username == "jd"), e => Assert.False(e.Timesheet.Locked));
        Assert.True(Entry(4).Locked);
    }
}
