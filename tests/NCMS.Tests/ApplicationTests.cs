/*
 * Exercises the connection and complaint forms. ApplyForConnection registers a user, logs in
 * through the connection page and submits a full application, leaving out any field named in omit.
 * FileComplaint logs in as the employee, submits a complaint and returns the result page.
 */
using Xunit;

public class ApplicationTests
{
    /// <summary>
    /// Applicant contact fields that both forms share.
    /// </summary>
    static readonly (string, string)[] applicant =
    {
        ("txtapp_add", "1 Lake Rd"), ("ddlapp_city", "2"), ("txtapp_email", "a@b.in"), ("txtapp_home", "0"), ("txtapp_mobile", "98765")
    };

    public static async Task<string> ApplyForConnection(Site site, params string[] omit)
    {
        var (unm, _) = await AccountTests.Register(site);
        await site.Get("Connection.aspx");
        // Before login the page only asks the user to log in.
        Assert.Contains("Log in to apply for a connection", site.Html);
        await site.Post(("txtunm", unm), ("txtpass", "secret1"), ("btnlogin", "Login"));
        Assert.EndsWith("/Connection.aspx", site.Url.AbsolutePath);
        // Dropping the fields named in omit lets a test submit without the agree box or the proof
        // ticks; $0 and $1 pick items of those check-box lists.
        await site.Post(applicant.Concat(new[]
        {
            ("rbttype", "Commercial"), ("txtpurpose", "Shop"), ("txtcon_add", "4 Ring Rd"), ("ddlcon_area", "395009"), ("txtcon_pin", "395009"),
            ("txtcon_mobile", "98765"), ("txtcon_flore", "2"), ("txtcon_area_sq", "900"), ("ckpoi$0", "PAN Card"), ("ckpor$1", "Rent Agreement"),
            ("cki_agree", "on"), ("bt_submit", "Submit")
        }).Where(field => !omit.Contains(field.Item1)).ToArray());
        return unm;
    }

    public static async Task<string> FileComplaint(Site site)
    {
        await site.Get("Complaint.aspx");
        // The complaint page has its own second login, which takes the employee account rather
        // than a registered user.
        await site.Post(("txtunm2", "employee"), ("txtpass2", "employee123"), ("btnlogin2", "Login"));
        Assert.EndsWith("/Complaint.aspx", site.Url.AbsolutePath);
        return await site.Post(applicant.Concat(new[]
        {
            ("ddlcmp_cat", "Faulty Meter"), ("txtcmp_des", "Meter stopped"), ("txtcmp_add", "4 Ring Rd"), ("ddlcmp_area", "380008"),
            ("txtcmp_pin", "380008"), ("txtcmp_home", "0"), ("txtcmp_mobile", "98765"), ("btsubmit", "Submit")
        }).ToArray());
    }

    [Fact]
    public async Task A_logged_in_user_applies_for_a_connection_and_gets_its_order_number()
    {
        var site = new Site();
        await ApplyForConnection(site);
        // Success redirects with page=Connection in the query and shows the new order number.
        Assert.Equal("?page=Connection", site.Url.Query);
        Assert.Matches("Connection application received.*\\s*<p>Your order number is con\\d+</p>", site.Html);
        // Without the two proof ticks the application is still accepted.
        await ApplyForConnection(site = new Site(), "ckpoi$0", "ckpor$1");
        Assert.Equal("?page=Connection", site.Url.Query);
    }

    [Fact]
    public async Task An_unticked_agree_box_stops_the_application()
    {
        var site = new Site();
        await ApplyForConnection(site, "cki_agree");
        Assert.EndsWith("/Connection.aspx", site.Url.AbsolutePath);
        Assert.Contains("You must agree to apply.", site.Html);
    }

    [Fact]
    public async Task The_employee_files_a_complaint_and_gets_its_order_number()
    {
        var site = new Site();
        await FileComplaint(site);
        Assert.Equal("?page=Complaint", site.Url.Query);
        Assert.Matches("Complaint received.*\\s*<p>Your order number is cmp\\d+</p>", site.Html);
    }

    [Fact]
    public async Task A_wrong_password_is_refused_in_both_logins()
    {
        var site = new Site();
        await site.Get("Connection.aspx");
        // The user login on the connection page refuses the employee account.
        await site.Post(("txtunm", "employee"), ("txtpass", "employee123"), ("btnlogin", "Login"));
        Assert.Contains("Invalid Username or Password!!", site.Html);
        await site.Get("Complaint.aspx");
        await site.Post(("txtunm2", "employee"), ("txtpass2", "wrong"), ("btnlogin2", "Login"));
        Assert.Contains("Invalid Username or Password!!", site.Html);
        // A failed employee login ends on LoginReq.aspx.
        Assert.EndsWith("/LoginReq.aspx", site.Url.AbsolutePath);
    }
}
