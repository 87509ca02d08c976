/*
 * Checks the status lookup, feedback, about and registration-result pages. The status test creates
 * one connection and one complaint, looks each up by kind, order number and username, and then
 * tries lookups that must fail.
 */
using System.Text.RegularExpressions;
using Xunit;

public class PageTests
{
    static Task<string> Status(Site site, string type, string ono, string unm)
    {
        return site.Post(("RadioButtonList1", type), ("txtonostatus", ono), ("txtunmstatus", unm), ("btnstatus", "Check"));
    }

    [Fact]
    public async Task Status_finds_an_application_by_kind_order_number_and_username()
    {
        var site = new Site();
        string unm = await ApplicationTests.ApplyForConnection(site);
        string con = Regex.Match(site.Html, "con\\d+").Value;
        // The complaint is filed on a second Site, which keeps the employee login apart from the
        // applicant's session.
        string cmp = Regex.Match(await ApplicationTests.FileComplaint(new Site()), "cmp\\d+").Value;

        await site.Get("Status.aspx");
        await Status(site, "Connection", con, unm);
        // The row shows username, kind, connection type, order number and status, and a new entry
        // reads Waiting.
        Assert.Matches("<td>" + unm + "</td><td>Connection</td><td>Commercial</td><td>" + con + "</td><td>Waiting</td>", site.Html);
        await Status(site, "Complaint", cmp, "employee");
        Assert.Contains("<td>" + cmp + "</td><td>Waiting</td>", site.Html);

        // Adding a digit gives an order number with no entry, and a connection number looked up
        // under the Complaint kind must not match either.
        await Status(site, "Connection", con + "0", unm);
        Assert.Contains("THERE IS NO MATCH FOUND.!!!", site.Html);
        await Status(site, "Complaint", con, unm);
        Assert.Contains("THERE IS NO MATCH FOUND.!!!", site.Html);
    }

    [Fact]
    public async Task Feedback_is_stored_and_the_boxes_are_cleared()
    {
        var site = new Site();
        await site.Get("Feedback.aspx");
        await site.Post(("txtnm", "Asha"), ("txtemail", "a@example.com"), ("txtcmt", "Quick service"), ("btnsubmit", "Submit"));
        Assert.Contains("Feedback Successfully Submited.!!", site.Html);
        Assert.DoesNotContain("Quick service", site.Html);
    }

    [Fact]
    public async Task About_opens_and_Regsuccess_shows_either_message()
    {
        var site = new Site();
        Assert.Contains("About NCMS", await site.Get("About.aspx"));
        Assert.Contains("color:Green;\">You Have Succesfully Registered!!", await site.Get("Regsuccess.aspx?temp=yes"));
        Assert.Contains("color:Red;\">Connection Error!!", await site.Get("Regsuccess.aspx?temp=no"));
    }
}
