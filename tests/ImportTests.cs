/*
 * Checks the import direction: reading departments, users and calendars from the server and
 * writing them into a Project plan through MSPImportHelper. Expected names, counts and user ids
 * match the fixture's data file. Calendar tests first fetch wsProjectUserCalendars. They then
 * either pick country days out of it, or match user calendars to the plan's resources before
 * writing exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Library;
using Library.Classes.HelperClasses;
using Microsoft.Office.Interop.MSProject;
using NTier.BusinessLogic;
using Xunit;

[Collection("Server")]
public class ImportTests
{
    public ImportTests(ServerFixture server)
    {
        server.LogIn("pm", "secret");
    }

    [Fact]
    public void DepartmentsUsersHoldTheOrganizationsActiveUsers()
    {
        wsDepartmentsUsers result = ProjectCommunication.getDepartmentsUsers();
        Assert.Equal(new[] { "Engineering", "Sales" }, result.Departments.Select(d => d.Name));
        // Subset allows active users besides these three. "ot" is inactive and must be filtered
        // out, and every user arrives without a password.
        Assert.Subset(new HashSet<string>(result.Users.Select(u => u.Username)), new HashSet<string> { "pm", "jd", "as" });
        Assert.DoesNotContain(result.Users, u => u.Username == "ot");
        Assert.All(result.Users, u => Assert.Null(u.Password));
    }

    [Fact]
    public void UserCalendarsHoldTheCountryAndOrganizationCalendars()
    {
        wsProjectUserCalendars result = ProjectCommunication.getProjectUserCalendars();
        Assert.Equal(new[] { "Good Friday", "Labour Day", "Christmas Eve" }, result.CountryCalendarDetails.Select(d => d.NameCode));
        Assert.Equal(new[] { "Standard", "Part time" }, result.OrganizationCalendars.Select(c => c.CalendarName));
        Assert.Equal(4, result.OrganizationCalendarDetails.Count);
        // User 3 has two calendar assignments and user 4 none; both ids come from the data file.
        Assert.Equal(2, result.UserCalendars.Count(uc => uc.UserId == 3));
        Assert.DoesNotContain(result.UserCalendars, uc => uc.UserId == 4);
    }

    [Fact]
    public void AUserIsAddedAsResourceOnce()
    {
        Resources resources = new Application().ActiveProject.Resources;
        user jd = new user { Username = "jd", FirstName = "john", LastName = "doe", Email = "jd@example.org", HourlyRate1 = 50m, HourlyRate2 = 60m, HourlyRate3 = 70m };
        // addUserResource returns false when the username is already present, comparing without
        // case, so "JD" adds nothing.
        Assert.True(MSPImportHelper.addUserResource(resources, jd));
        Assert.False(MSPImportHelper.addUserResource(resources, new user { Username = "JD" }));
        Resource res = resources.Single();
        // The name is built as "username (First Last)" with both names capitalized, and
        // HourlyRate1 fills both Cost1 and StandardRate.
        Assert.Equal("jd (John Doe)", res.Name);
        Assert.Equal("jd", res.Initials);
        Assert.Equal("jd@example.org", res.EMailAddress);
        Assert.Equal(new object[] { 50m, 60m, 70m, 50m }, new[] { res.Cost1, res.Cost2, res.Cost3, res.StandardRate });
    }

    [Fact]
    public void CalendarDaysAreWrittenIntoThePlansCalendarOnce()
    {
        Microsoft.Office.Interop.MSProject.Calendar calendar = new Application().ActiveProject.Calendar;
        var days = MSPImportHelper.getCalendarDays(ProjectCommunication.getProjectUserCalendars(), "Country");
        // writeCalendarDays returns how many exceptions it added. The first call adds five days;
        // the second adds none because days already in the calendar are skipped.
        Assert.Equal(5, MSPImportHelper.writeCalendarDays(calendar, days));
        Assert.Equal(0, MSPImportHelper.writeCalendarDays(calendar, days));
        var eve = Enumerable.Range(1, calendar.Exceptions.Count).Select(i => calendar.Exceptions[i]).Single(e => e.Name == "Christmas Eve");
        // The Christmas Eve exception keeps a working shift that finishes at noon, so a partial
        // day is written as a shortened shift.
        Assert.Equal(new DateTime(2026, 12, 24, 12, 0, 0), eve.Shift1.Finish);
    }

    [Fact]
    public void UserCalendarDaysFollowTheCalendarInForceOnEachDay()
    {
        wsProjectUserCalendars calendars = ProjectCommunication.getProjectUserCalendars();
        Resources resources = new Application().ActiveProject.Resources;
        MSPImportHelper.addUserResource(resources, calendars.Users.Single(u => u.Username == "as"));
        Resource room = resources.Add("Meeting room");
        // Only the resource added for "as" has a user behind it, so only it receives exceptions,
        // each day following the calendar that user has in force on that date. The meeting room
        // gets none.
        MSPImportHelper.writeUserCalendarDays(resources, MSPImportHelper.getUserCalendarDays(calendars, resources));
        Microsoft.Office.Interop.MSProject.Calendar calendar = resources.First().Calendar;
        Assert.Equal(new[] { "New Year's Eve", "Team day" }, Enumerable.Range(1, calendar.Exceptions.Count).Select(i => calendar.Exceptions[i].Name).OrderBy(n => n));
        Assert.Equal(0, room.Calendar.Exceptions.Count);
    }

    [Fact]
    public void AnAbsenceIsWrittenInTheResourcesCalendar()
    {
        Microsoft.Office.Interop.MSProject.Project project = new Application().ActiveProject;
        Resource res = project.Resources.Add("jd (John Doe)");
        // addAbsence parses dates with the given culture, here day.month.year. It returns false
        // when the new span overlaps an absence already on the resource; the second span starts on
        // the last day of the first.
        Assert.True(MSPImportHelper.addAbsence(res, "03.08.2026", "14.08.2026", "Holiday", "de-DE"));
        Assert.False(MSPImportHelper.addAbsence(res, "14.08.2026", "15.08.2026", "Overlap", "de-DE"));
        // getAbsences renders each absence as its name followed by start and end in the same
        // culture's date format.
        Assert.Equal("Holiday (03.08.2026 - 14.08.2026)", MSPImportHelper.getAbsences(project, "de-DE").Single().Absences);
    }
}
