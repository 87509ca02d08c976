/*
 * Drives the registration, login, logout and password-reset pages through Site. Register is shared
 * with the other test classes: it creates a fresh account and returns its name and email. Each
 * test starts its own Site, so cookies and session stay separate.
 */
using System.Diagnostics;
using Xunit;

public class AccountTests
{
    public static async Task<(string unm, string email)> Register(Site site)
    {
        // Nine hex digits from a new GUID keep usernames apart across tests and runs.
        string unm = "u" + Guid.NewGuid().ToString("N")[..9];
        string email = unm + "@b.in";
        // Loading the page first lets Post send its hidden fields back along with these form
        // values.
        await site.Get("Registration.aspx");
        await site.Post(("txtfnm", "Asha"), ("txtlnm", "Patel"), ("txtage", "30"), ("txtunm", unm), ("txtemail", email), ("txtpass", "secret1"),
            ("txtcnfpass", "secret1"), ("txtadd", "1 Lake Rd"), ("txtpin", "380009"), ("ddlcity", "1"), ("txtcno", "98765"), ("btnSubmit", "Submit"));
        Assert.Contains("Registration Completed", site.Html);
        return (unm, email);
    }

    static Task<string> Login(Site site, string unm, string pass)
    {
        return site.Post(("txtunm", unm), ("txtpass", pass), ("btnlogin", "Login"));
    }

    [Fact]
    public async Task Registration_lists_cities_and_reports_a_taken_username_and_email()
    {
        var site = new Site();
        var (unm, email) = await Register(site);
        Assert.Contains(">Surat</option>", site.Html);
        // After a completed registration the page no longer shows the username.
        Assert.DoesNotContain(unm, site.Html);

        // Setting __EVENTTARGET to the box imitates its auto post-back, which runs the username
        // check without submitting; a taken name also disables the submit button.
        await site.Post(("txtunm", unm), ("__EVENTTARGET", "txtunm"));
        Assert.Contains("*Username Already Exists!!", site.Html);
        Assert.Contains("disabled=\"disabled\" id=\"btnSubmit\"", site.Html);
        await site.Post(("txtunm", unm + "x"), ("__EVENTTARGET", "txtunm"));
        Assert.Contains("Username Accepted!!", site.Html);

        await site.Post(("txtemail", email), ("__EVENTTARGET", "txtemail"));
        Assert.Contains("*Email Already Exists!!", site.Html);
    }

    [Fact]
    public async Task A_user_logs_in_and_out_and_a_wrong_password_is_refused()
    {
        var site = new Site();
        var (unm, _) = await Register(site);
        await site.Get("/");
        await Login(site, unm, "wrong");
        Assert.Contains("Invalid Username or Password!!", site.Html);
        // A wrong password leaves the user on the home page, while the right one lands on
        // Login.aspx.
        Assert.EndsWith("/Home.aspx", site.Url.AbsolutePath);

        await Login(site, unm, "secret1");
        Assert.EndsWith("/Login.aspx", site.Url.AbsolutePath);
        Assert.Contains("Welcome  " + unm, site.Html);

        await site.Post(("Button1", "Logout"));
        Assert.EndsWith("/Home.aspx", site.Url.AbsolutePath);
        // After logout the session no longer admits the user, so Login.aspx sends the browser back
        // home.
        await site.Get("Login.aspx");
        Assert.EndsWith("/Home.aspx", site.Url.AbsolutePath);
    }

    [Fact]
    public async Task A_forgotten_password_is_set_only_for_a_matching_username_and_email()
    {
        var site = new Site();
        var (unm, email) = await Register(site);
        await site.Get("/");
        // The fgotpass link posts back and leads to the reset page, whose file name contains a
        // space.
        await site.Post(("__EVENTTARGET", "fgotpass"));
        Assert.Equal("/Forget%20password.aspx", site.Url.AbsolutePath);

        await site.Post(("txtunm", unm), ("txtemail", "x@b.in"), ("txtnewpass", "newpass1"), ("btnsubmit", "Set password"));
        Assert.Contains("do not match", site.Html);
        await site.Post(("txtunm", unm), ("txtemail", email), ("txtnewpass", "newpass1"), ("btnsubmit", "Set password"));
        Assert.Contains("Password Changed Successfully!!", site.Html);

        await site.Get("/");
        // After the reset only the new password works.
        await Login(site, unm, "secret1");
        Assert.Contains("Invalid Username or Password!!", site.Html);
        await Login(site, unm, "newpass1");
        Assert.Contains("Welcome  " + unm, site.Html);
        // Reads the stored hashes straight from the site's database file with the sqlite3 tool;
        // the relative path is resolved from the test's working directory.
        var sqlite = Process.Start(new ProcessStartInfo("sqlite3", ["../../../../../src/htdocs/NCMS/App_Data/ncms.db", "select reg_pass from registration"]) { RedirectStandardOutput = true })!;
        Assert.DoesNotMatch("secret1|newpass1", sqlite.StandardOutput.ReadToEnd());
    }
}
