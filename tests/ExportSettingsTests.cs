/*
 * Exercises the plan-to-server side of the Library against the shared server fixture: exporting
 * plan resources the server does not know, carrying a chosen project type into a publish, creating
 * users through the CreateEntepriseUser service, and reading the activation setting. The
 * constructor logs in as "pm" before each test, because every test in the "Server" collection
 * shares one fixture and some tests leave another login behind. Tests that write to
 * Settings.Default set the value back afterwards, since later tests read the same settings.
 */
using System.Linq;
using System.ServiceModel;
using Library;
using Library.Classes;
using Library.Classes.PropertyClasses;
using Library.EntepriseServices;
using Library.Properties;
using Library.Resource;
using Microsoft.Office.Interop.MSProject;
using Xunit;

[Collection("Server")]
public class ExportSettingsTests
{
    private readonly ServerFixture server;

    public ExportSettingsTests(ServerFixture server)
    {
        this.server = server;
        server.LogIn("pm", "secret");
    }

    [Fact]
    public void ExportingPlanResourcesCreatesTheGoodOnesAndRejectsTheBad()
    {
        Application application = new Application();
        Resource good = application.ActiveProject.Resources.Add("nwexport (New Worker)");
        good.Initials = "nwexport";
        good.EMailAddress = "nw@example.org";
        good.Cost1 = 30m;
        application.ActiveProject.Resources.Add("x (Bad Row)").Initials = "x";
        application.ActiveProject.Resources.Add("jd (John Doe)").Initials = "jd";

        // ResourcesForExport checks the plan's resources against the server's departments and
        // users. TaskCreateErrors lists only those not yet on the server, so the known "jd" is
        // left out while the new resource and the one-letter resource appear.
        wsProjectPublish listed = ExportRsourcesRows.ResourcesForExport(application.ActiveProject.Resources, ProjectCommunication.getDepartmentsUsers());
        // Each expected row reads username/first/last/email/HourlyRate1. A name like "nwexport
        // (New Worker)" splits into initials and two name parts, and a resource without e-mail or
        // Cost1 gives an empty e-mail and a rate of 0.
        Assert.Equal(new[] { "nwexport/New/Worker/nw@example.org/30", "x/Bad/Row//0" },
            listed.TaskCreateErrors.Select(r => r.User.Username + "/" + r.User.FirstName + "/" + r.User.LastName + "/" + r.User.Email + "/" + r.User.HourlyRate1));

        // The rows as the grid sends them once the employee number is typed in.
        var rows = listed.TaskCreateErrors.Select(r => new WPFGridResourceExport { MSPUID = r.MSPUID, Username = r.User.Username, FirstName = r.User.FirstName,
            LastName = r.User.LastName, Email = r.User.Email, Cost1 = r.User.HourlyRate1.Value, EmployeeNumber = "E100", DepartmentId = listed.Departments[0].DepartmentId }).ToList();
        // exportResources creates the valid rows on the server and returns the rejected ones. "x"
        // fails the two-character minimum for usernames, while "nwexport" is created and can be
        // read back with getUser.
        var rejected = ProjectCommunication.exportResources(rows);

        Assert.Equal(new[] { "x/minimum2Characters" }, rejected.Select(r => r.Username + "/" + r.ResourceErrorKey));
        Assert.Equal("nw@example.org", ProjectCommunication.getUser("nwexport").Email);
    }

    [Fact]
    public void TheChosenProjectTypeIsSentWithTheNextPublish()
    {
        Assert.Equal(new[] { "Internal", "Customer" }, ProjectCommunication.getProjectTypes().Select(t => t.ProjectTypeName));

        Application application = new Application();
        application.ActiveProject.Name = "Typed Plan";
        // ProjectType holds the id of the chosen type, looked up here by name. It is reset to 0
        // afterwards so that other tests publish without this setting.
        Settings.Default.ProjectType = ProjectCommunication.getProjectTypes().Single(t => t.ProjectTypeName == "Customer").ProjectTypeId;
        ProjectCommunication.PublishProject(application);
        Settings.Default.ProjectType = 0;

        // The project list reports the stored type as its id; "Customer", the second type listed,
        // has id 2.
        Assert.Equal(2, ProjectCommunication.getProjectList().Single(p => p.Name == "Typed Plan").ProjectType);
    }

    [Fact]
    public void CreateUsersCreatesAUserWhoCanLogIn()
    {
        // The client is built by hand on the URL the fixture put in Settings, with the service
        // path appended.
        CreateEntepriseUserClient client = new CreateEntepriseUserClient(new BasicHttpBinding(), new EndpointAddress(Settings.Default.URL + "/CreateEntepriseUser"));
        client.CreateUsers("newcomer", "new-pass");
        // Logging in as the new account and passing ChackAuthentication shows the password was
        // stored. This changes the shared login, which the next test's constructor sets back.
        server.LogIn("newcomer", "new-pass");
        Assert.True(ProjectCommunication.ChackAuthentication());

        // Usernames compare without case, so "JD" collides with the existing "jd". The broken rule
        // comes back as the fault message.
        Assert.Equal("UsernameTaken", Assert.ThrowsAny<FaultException>(() => client.CreateUsers("JD", "other")).Message);
        Assert.Equal("minimum2Characters", Assert.ThrowsAny<FaultException>(() => client.CreateUsers("x", "other")).Message);
    }

    [Fact]
    public void ActivationResourceFollowsTheSetting()
    {
        Assert.True(LibraryProperties.GetActivationResource());
        // GetActivationResource reflects the setting at once, so the change is visible on the next
        // call.
        Settings.Default.ActivationResource = false;
        Assert.False(LibraryProperties.GetActivationResource());
        Settings.Default.ActivationResource = true;
    }
}
