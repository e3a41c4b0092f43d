/*
 * Tests the ProjectCommunication calls for login checks, the project list, user lookup, resource
 * export and currency against the shared server fixture. The constructor logs in as "pm" each
 * time, since one test leaves a wrong password in the settings.
 */
using System.Collections.Generic;
using System.Linq;
using Library;
using Library.Classes;
using Xunit;

[Collection("Server")]
public class ProjectCommunicationTests
{
    private readonly ServerFixture server;

    public ProjectCommunicationTests(ServerFixture server)
    {
        this.server = server;
        server.LogIn("pm", "secret");
    }

    [Fact]
    public void AuthenticationNeedsTheRightPassword()
    {
        Assert.True(ProjectCommunication.ChackAuthentication());
        // LogIn only stores settings and sets up communication; the wrong password surfaces on the
        // next call.
        server.LogIn("pm", "wrong");
        Assert.False(ProjectCommunication.ChackAuthentication());
    }

    [Fact]
    public void ProjectListHoldsTheOrganizationsProjects()
    {
        Assert.Contains("Website Relaunch", ProjectCommunication.getProjectList().Select(p => p.Name));
    }

    [Fact]
    public void GetUserFindsKnownUsersAndGivesUserIdZeroOtherwise()
    {
        Assert.Equal(2, ProjectCommunication.getUser("jd").UserId);
        // An unknown username gives a user with UserId 0 rather than null or an exception.
        Assert.Equal(0, ProjectCommunication.getUser("nobody").UserId);
    }

    [Fact]
    public void ExportResourcesCreatesValidUsersAndReturnsRejectedRows()
    {
        WPFGridResourceExport valid = new WPFGridResourceExport { MSPUID = 1, Username = "nu", FirstName = "New", LastName = "User", Email = "nu@example.org", EmployeeNumber = "E100", DepartmentId = 1, Cost1 = 10 };
        WPFGridResourceExport tooShort = new WPFGridResourceExport { MSPUID = 2, Username = "x", FirstName = "X", LastName = "Y", Email = "x@example.org", EmployeeNumber = "E101", DepartmentId = 1, Cost2 = -1 };

        // The valid row is created on the server; the returned list holds the rows that failed a
        // rule.
        List<WPFGridResourceExport> rejected = ProjectCommunication.exportResources(new List<WPFGridResourceExport> { valid, tooShort });

        WPFGridResourceExport row = Assert.Single(rejected);
        Assert.Equal(2, row.MSPUID);
        // Each failing field has its own valid flag. ResourceErrorKey matches the first entry of
        // ResourceErrorMessage, which lists the username error before the Cost2 error.
        Assert.False(row.UsernameValid);
        Assert.False(row.Cost2Valid);
        Assert.Equal("minimum2Characters", row.ResourceErrorKey);
        Assert.Equal(new[] { "minimum2Characters", "mustBeGreaterOrEqualToZero" }, row.ResourceErrorMessage);
        // getUser finds the created user whatever the case, and the rejected "x" was never
        // created.
        Assert.Equal("User", ProjectCommunication.getUser("NU").LastName);
        Assert.Equal(0, ProjectCommunication.getUser("x").UserId);
    }

    [Fact]
    public void CurrencyCodeIsTheUsersDepartments()
    {
        // The currency comes from the department of user "as" in organization "EXORG".
        Assert.Equal("USD", ProjectCommunication.getCurrencyCode("EXORG", "as"));
    }
}
