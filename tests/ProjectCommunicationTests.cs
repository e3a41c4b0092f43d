using System.Linq;
using Library;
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
        server.LogIn("pm", "wrong");
        Assert.False(ProjectCommunication.ChackAuthentication());
    }

    [Fact]
    public void ProjectListHoldsTheOrganizationsProjects()
    {
        Assert.Equal(new[] { "Website Relaunch" }, ProjectCommunication.getProjectList().Select(p => p.Name));
    }
}
