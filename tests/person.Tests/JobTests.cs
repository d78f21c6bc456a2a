// One test a job of the site, then the rules and error paths that the jobs rest on.
using Xunit;

/// <summary>
/// Putting the class in the "site" collection makes xUnit run it serially with the other classes of
/// that collection. It also lets the constructor receive the one Site instance the collection
/// shares. Every test here works against that same site and database, so rows left by earlier tests
/// stay visible and names have to be unique.
/// </summary>
[Collection("site")]
public class JobTests
{
    /// <summary>
    /// Shared per test class instance. Every helper below reaches the site and its database through
    /// it.
    /// </summary>
    readonly Site site;
    public JobTests(Site site) { this.site = site; }

    /// <summary>
    /// Only ever changed through Interlocked.Increment, so tests running at the same moment still
    /// draw distinct numbers.
    /// </summary>
    static int counter;
    /// <summary>A name that no other test uses, and that no other name starts with: the searches match by part.</summary>
    static string U(string name) => name + Environment.ProcessId % 1000 + "x" + Interlocked.Increment(ref counter) + "z";

    /// <summary>
    /// Converts whatever single value site.Sql gives back to a long. The tests use it both for
    /// count(*) queries and for reading one numeric column, such as isApply or 库存数.
    /// </summary>
    long Count(string sql, params (string, object)[] args) => Convert.ToInt64(site.Sql(sql, args));

    /// <summary>Runs a step of a page and checks that the page closed the connections it opened.</summary>
    void Closes(Action step)
    {
        // The number of open database connections is taken before the step, as the baseline the
        // step must return to.
        int open = site.DbConnections();
        step();
        // A page that ends its response early closes its connection as the request unwinds.
        for (int wait = 0; wait < 20 && site.DbConnections() > open; wait++) Thread.Sleep(50);
        Assert.True(site.DbConnections() <= open, "the step left a connection to the database open");
    }

    [Fact]
    public void Register()
    {
        // A fresh Browser is used, so registration is exercised without any logged-in session.
        var b = new Browser();
        b.Get("Reg.aspx");
        Assert.Equal("text/html; charset=utf-8", b.Response.Content.Headers.ContentType.ToString());
        // Only the first three options of the staff-type list are pinned, and in this order. Types
        // added by other tests may follow them.
        Assert.Equal(new[] { "工程师", "话务员", "普通员工" }, b.Options("dplBm").Take(3));
        string name = U("注册");
        // The post goes through Closes, so the registration must both succeed and release its
        // connection.
        Closes(() => b.Post("Button1", ("txtUserName", name), ("txtPsw", "p"), ("txtPsw1", "p"), ("dplBm", "话务员"), ("TextBox1", "110")));
        Assert.Contains("注册成功", b.Html);
        // The row must carry the chosen type and phone, with isApply=0: a newly registered user
        // starts unapproved.
        Assert.Equal(1L, Count("select count(*) from tblUser where UserName=@n and 员工类型='话务员' and 电话='110' and isApply=0", ("@n", name)));
    }

    [Fact]
    public void RegisterMistakes()
    {
        var b = new Browser();
        // Each tuple leaves out one required input: the name, the password, or a matching repeat
        // of it. The last item is the error text the page must show for that case. U("r") gives
        // the second and third cases distinct names.
        foreach (var (user, psw, psw1, answer) in new[] { ("", "p", "p", "用户名称未填写"), (U("r"), "", "", "密码未填写"), (U("r"), "p", "q", "二次密码输入不正确") })
        {
            // The form is loaded again on every pass, so each post starts from a clean page rather
            // than the previous error page.
            b.Get("Reg.aspx");
            Closes(() => b.Post("Button1", ("txtUserName", user), ("txtPsw", psw), ("txtPsw1", psw1)));
            Assert.Contains(answer, b.Html);
            // Besides showing the error, the page must not also report success.
            Assert.DoesNotContain("注册成功", b.Html);
        }
    }

    [Fact]
    public void UserLogIn()
    {
        string name = U("登陆");
        // Creates an approved engineer account directly, without going through registration.
        site.User(name, "工程师");
        var b = site.LogIn(name);
        // A successful login answers with a script that sends the parent frame to the management
        // page.
        Assert.Contains("parent.location.href='Admin/manage.aspx'", b.Html);
        b.Get("Admin/manage.aspx");
        Assert.Contains("src=\"uleft.aspx\"", b.Html);

        // A separate anonymous browser is used, so the failed login shares no session with the one
        // above.
        var wrong = new Browser();
        wrong.Get("uLogin.aspx");
        wrong.Post("Button1", ("tname", name), ("tpass", "bad"));
        Assert.Contains("对不起，出错了", wrong.Html);

        string waiting = U("待审");
        // approved: false leaves the account waiting for approval, which the login must refuse.
        site.User(waiting, "话务员", approved: false);
        var refused = site.LogIn(waiting);
        Assert.Contains("未审核不能登陆", refused.Html);
        // The refusal must not include the redirect script that a successful login returns.
        Assert.DoesNotContain("manage.aspx", refused.Html);
        // Requesting the frame page directly still returns the uleft.aspx frame to this refused
        // browser.
        refused.Get("Admin/manage.aspx");
        Assert.Contains("src=\"uleft.aspx\"", refused.Html);
    }

    [Fact]
    public void EditAndApproveUser()
    {
        string name = U("修改");
        // The target user starts unapproved, so the approval step further down has something to
        // change.
        site.User(name, "普通员工", approved: false);
        var admin = site.Admin();
        // Edit.aspx takes the user name, not the numeric UserID, as its id.
        admin.Get("Edit.aspx?id=" + name);
        Assert.Contains("审核用户", admin.Html);
        Closes(() => admin.Post("Button1", ("TextBox1", "555"), ("TextBox2", "m@x.cn"), ("txtOld", "41"), ("txtPsw", "np")));
        Assert.Contains("修改成功", admin.Html);
        Assert.Equal(1L, Count("select count(*) from tblUser where UserName=@n and 电话='555' and 邮件='m@x.cn' and 年龄='41' and Psw='np'", ("@n", name)));
        string otherName = U("他人");
        site.User(otherName, "普通员工");
        // A second, ordinary user opens the same record to check the permission rule.
        var other = site.LogIn(otherName);
        other.Get("Edit.aspx?id=" + name);
        Assert.Contains("权限不足", other.Html);
        // The phone saved above must not leak to a user who lacks the right to see it.
        Assert.DoesNotContain("555", other.Html);
        other.Post("Button2");
        // Count reads the single isApply value here. It is still 0, so the other user's approval
        // post had no effect.
        Assert.Equal(0L, Count("select isApply from tblUser where UserName=@n", ("@n", name)));
        admin.Get("Edit.aspx?id=" + name);
        // Only the admin's approval post sets isApply to 1.
        Closes(() => admin.Post("Button2"));
        Assert.Contains("审核成功", admin.Html);
        Assert.Equal(1L, Count("select isApply from tblUser where UserName=@n", ("@n", name)));

        // A name that matches no user must produce the parameter-error text rather than an empty
        // form.
        admin.Get("Edit.aspx?id=" + U("无此人"));
        Assert.Contains("对不起参数有误", admin.Html);
        admin.Get("Edit.aspx?id=" + name);
        // An empty name in the admin's edit form is rejected with the same message registration
        // uses.
        admin.Post("Button1", ("txtUserName", ""));
        Assert.Contains("用户名称未填写", admin.Html);
    }

    [Fact]
    public void UserEditsHimselfFromTheOperatorMenu()
    {
        string name = U("话务");
        // The account is an operator, so after login it gets the operator menu uleft2.aspx.
        site.User(name, "话务员", points: "7");
        var b = site.LogIn(name);
        b.Get("Admin/uleft2.aspx");
        // The operator menu links to the edit page for the logged-in user's own name.
        Assert.Contains("../Edit.aspx?id=" + name, b.Html);
        b.Get("Edit.aspx?id=" + name);
        // The regex isolates the single input tag whose markup mentions txtWeight. The word
        // disabled must appear inside that tag, not merely somewhere on the page.
        Assert.Contains("disabled", System.Text.RegularExpressions.Regex.Match(b.Html, "<input[^>]*txtWeight[^>]*>").Value);
    }

    [Fact]
    public void PointRedemption()
    {
        var admin = site.Admin();
        string small = U("小礼"), big = U("大礼");
        // Two point items are added, one worth 5 and one worth 500000, on either side of the
        // user's 20 points.
        foreach (var (n, v) in new[] { (small, "5"), (big, "500000") })
        {
            admin.Get("Admin/Info_jf.aspx");
            admin.Post("AddButton", ("txtTitle", n), ("txtRate", v));
        }
        string name = U("积分");
        site.User(name, "普通员工", points: "20");
        var b = site.LogIn(name);
        Closes(() => b.Get("GetUserInfo_jf.aspx"));
        // The text is cut from the offer phrase onward, so the checks below look only at that
        // section.
        string offer = b.Text.Substring(b.Text.IndexOf("您只能兑换"));
        Assert.Contains("您的 职务数为 20", b.Text);
        // The offer section runs up to the first "名称" after it. The 5-point item fits within 20
        // points and is listed there; the 500000-point item is not.
        Assert.Contains(small, offer.Substring(0, offer.IndexOf("名称")));
        Assert.DoesNotContain(big, offer.Substring(0, offer.IndexOf("名称")));
        // The expensive item still appears elsewhere on the page, so its absence from the offer
        // comes from the 20-point limit, not from a missing row.
        Assert.Contains(big, b.Html);

        // The name is unique through U, so this lookup finds exactly one id.
        string id = site.Sql("select id from 职务 where 名称=@n", ("@n", small)).ToString();
        b.Get("GetUserInfo_jf.aspx?id=" + id);
        // Requesting the page with that id removes the item's row from 职务.
        Assert.Equal(0L, Count("select count(*) from 职务 where id=@id", ("@id", id)));
    }

    string Service(string name, double price, int stock)
    {
        // Every service is filed under the category '硬件', with the given price and stock.
        site.Sql("insert into 服务(服务名称,所属大类,价格,库存数) values (@n,'硬件',@p,@s)", ("@n", name), ("@p", price), ("@s", stock));
        // Found again by name. Names come from U, so only the row just inserted matches.
        return site.Sql("select id from 服务 where 服务名称=@n", ("@n", name)).ToString();
    }

    /// <summary>
    /// Reads the user's 职务 column as a double, for comparing against the computed point totals
    /// below.
    /// </summary>
    double Points(string userId) => Convert.ToDouble(site.Sql("select 职务 from tblUser where UserID=@u", ("@u", userId)));
    /// <summary>
    /// Stock comes back as a long from Count; comparing it with int literals still works through
    /// xUnit's numeric Assert.Equal.
    /// </summary>
    long Stock(string id) => Count("select 库存数 from 服务 where id=@id", ("@id", id));

    [Fact]
    public void PurchaseChangeReturn()
    {
        string service = Service(U("打印"), 5, 10);
        // The value site.User returns is used as the UserID in the queries that follow.
        string customer = site.User(U("买家"), "普通员工", company: "", points: "0");
        // The expected point totals in this test fit units × price × this 所属公司 value. For the
        // purchase below: 3 × 5 × 2 = 30.
        site.Sql("update tblUser set 所属公司='2' where UserID=@u", ("@u", customer));
        var admin = site.Admin();
        admin.Get("Admin/add_tzs.aspx");
        // Options start with the service id and a dash. Matching on "id-" keeps id 12 from picking
        // an option for id 123.
        string item = admin.Options("DP1").First(o => o.StartsWith(service + "-"));
        string who = admin.Options("dpName").First(o => o.StartsWith(customer + "-"));
        Closes(() => admin.Post("btnew", ("DP1", item), ("dpName", who), ("txtFen", "3")));
        Assert.Contains("购买成功", admin.Html);
        // Buying 3 units takes stock from 10 to 7.
        Assert.Equal(7, Stock(service));
        Assert.Equal(30, Points(customer));

        string deal = site.Sql("select id from tblDeail where UserID=@u", ("@u", customer)).ToString();
        Closes(() => admin.Get("Admin/add_tzs.aspx?id=" + deal));
        // The edit form reloads the deal with its 3 units.
        Assert.Equal("3", admin.Fields()["txtFen"]);
        admin.Post("btnew", ("txtFen", "1"));
        Assert.Equal(9, Stock(service));
        // Cutting from 3 units to 1 returns 2 units (stock 7 + 2 = 9) and removes 2 × 5 × 2 = 20
        // points, leaving 10.
        Assert.Equal(10, Points(customer));
        // The 2-unit difference is recorded in tblFeedback as its Count.
        Assert.Equal(2L, Count("select Count from tblFeedback where UserID=@u", ("@u", customer)));

        admin.Get("Admin/add_tzs.aspx?id=" + deal);
        Closes(() => admin.Post("cmdFk"));
        Assert.Contains("反馈成功", admin.Html);
        Assert.Equal(10, Stock(service));
        // Taking the last unit back restores the stock to 10, removes 1 × 5 × 2 = 10 points, and
        // deletes the deal row.
        Assert.Equal(0, Points(customer));
        Assert.Equal(0L, Count("select count(*) from tblDeail where id=@id", ("@id", deal)));
    }

    [Fact]
    public void ChangeUpwardsTakesStockAndAddsPoints()
    {
        string service = Service(U("安装"), 2, 10);
        string customer = site.User(U("加购"), "普通员工");
        // 所属公司 '3' with points reset to 0. Here the factor in the expected numbers is 3.
        site.Sql("update tblUser set 所属公司='3', 职务=0 where UserID=@u", ("@u", customer));
        // The deal is inserted straight into the table, so the stock stays 10 and the points stay
        // 0 before the change.
        site.Sql("insert into tblDeail(SubjectID,UserID,Count) values (@s,@u,2)", ("@s", service), ("@u", customer));
        string deal = site.Sql("select id from tblDeail where UserID=@u", ("@u", customer)).ToString();
        var admin = site.Admin();
        admin.Get("Admin/add_tzs.aspx?id=" + deal);
        admin.Post("btnew", ("txtFen", "5"));
        Assert.Equal(7, Stock(service));
        // Going from 2 to 5 units takes the 3 extra from stock (10 → 7) and adds 3 × 2 × 3 = 18
        // points.
        Assert.Equal(18, Points(customer));
        // An upward change leaves no tblFeedback row, unlike the downward change in
        // PurchaseChangeReturn.
        Assert.Equal(0L, Count("select count(*) from tblFeedback where UserID=@u", ("@u", customer)));
    }

    [Fact]
    public void ChangeOfServiceMovesTheWholePurchase()
    {
        // Two services with different prices, 5 and 2, so the point total shows which price
        // applies.
        string first = Service(U("旧"), 5, 10), second = Service(U("新"), 2, 10);
        string customer = site.User(U("换"), "普通员工");
        site.Sql("update tblUser set 所属公司='2', 职务=0 where UserID=@u", ("@u", customer));
        var admin = site.Admin();
        admin.Get("Admin/add_tzs.aspx");
        admin.Post("btnew", ("DP1", admin.Options("DP1").First(o => o.StartsWith(first + "-"))),
            ("dpName", admin.Options("dpName").First(o => o.StartsWith(customer + "-"))), ("txtFen", "3"));
        string deal = site.Sql("select id from tblDeail where UserID=@u", ("@u", customer)).ToString();
        admin.Get("Admin/add_tzs.aspx?id=" + deal);
        // Only the service is changed; the count of 3 stays.
        admin.Post("btnew", ("DP1", admin.Options("DP1").First(o => o.StartsWith(second + "-"))));
        Assert.Contains("购买成功", admin.Html);
        Assert.Equal(10, Stock(first));
        Assert.Equal(7, Stock(second));
        // All 3 units go back to the first service (stock 10) and come out of the second (stock
        // 7). The points are recomputed at the new price, 3 × 2 × 2 = 12, replacing the earlier 3
        // × 5 × 2 = 30.
        Assert.Equal(12, Points(customer));
    }

    [Fact]
    public void StockCheck()
    {
        string service = Service(U("缺货"), 5, 2);
        var admin = site.Admin();
        admin.Get("Admin/add_tzs.aspx");
        // Asking for 3 units with only 2 in stock must fail.
        admin.Post("btnew", ("DP1", admin.Options("DP1").First(o => o.StartsWith(service + "-"))), ("txtFen", "3"));
        Assert.Contains("购买 失败! 库存只有2", admin.Html);
        Assert.Equal(2, Stock(service));
        // The failed purchase changes neither the stock nor the deals: no tblDeail row refers to
        // the service.
        Assert.Equal(0L, Count("select count(*) from tblDeail where SubjectID=@s", ("@s", service)));

        // A take-back returns units, so it needs none in stock.
        string customer = site.User(U("退"), "普通员工");
        site.Sql("update tblUser set 所属公司='1' where UserID=@u", ("@u", customer));
        admin.Get("Admin/add_tzs.aspx");
        admin.Post("btnew", ("DP1", admin.Options("DP1").First(o => o.StartsWith(service + "-"))),
            ("dpName", admin.Options("dpName").First(o => o.StartsWith(customer + "-"))), ("txtFen", "2"));
        // Two units are taken, leaving exactly 0 in stock for the step below.
        Assert.Equal(0, Stock(service));
        // Only this one deal refers to the new service, so the scalar query gives its id.
        admin.Get("Admin/add_tzs.aspx?id=" + site.Sql("select id from tblDeail where SubjectID=@s", ("@s", service)));
        admin.Post("cmdFk");
        Assert.Contains("反馈成功", admin.Html);
        // Taking the deal back at zero stock succeeds and restores 2.
        Assert.Equal(2, Stock(service));
    }

    [Fact]
    public void ServicesList()
    {
        string keep = U("保留"), gone = U("删除");
        // Both services exist before the list loads, so the grid shows both.
        Service(keep, 1, 1);
        Service(gone, 1, 1);
        var admin = site.Admin();
        admin.Get("Admin/edit_tzs.aspx");
        // A service row named 打印机维修 must already be in the list, apart from the rows the tests
        // add.
        Assert.Contains("打印机维修", admin.Html);
        Assert.Contains(keep, admin.Html);
        // Delete controls carry a confirm prompt in their markup.
        Assert.Contains("return confirm(", admin.Html);
        Closes(() => admin.Raise(admin.Target(gone)));
        // After the delete, the gone row has left both the page and the table, while keep stays.
        Assert.DoesNotContain(gone, admin.Html);
        Assert.Contains(keep, admin.Html);
        Assert.Equal(0L, Count("select count(*) from 服务 where 服务名称=@n", ("@n", gone)));
    }

    [Fact]
    public void AdminLogInCaptchaLogOut()
    {
        var b = new Browser();
        b.Get("Admin/image.aspx");
        // The media type must match this exact spelling, "image/Jpeg".
        Assert.Equal("image/Jpeg", b.Response.Content.Headers.ContentType.MediaType);
        // 0xFF 0xD8 is the JPEG start-of-image marker, so the body must be real JPEG data.
        Assert.Equal(new byte[] { 0xFF, 0xD8 }, b.Response.Content.ReadAsByteArrayAsync().Result.Take(2));
        // When there is no Set-Cookie header, an empty array stands in. Either way, no cookie
        // starting "ImageV=" may be set by the image response.
        Assert.DoesNotContain(b.Response.Headers.TryGetValues("Set-Cookie", out var cookies) ? cookies : new string[0], c => c.StartsWith("ImageV="));

        b.Get("Admin/default.aspx");
        Assert.Contains("image.aspx", b.Html);
        // The .x and .y fields are what a browser sends for a click on an image input, standing in
        // for a click on ImageButton1.
        Closes(() => b.Post(null, ("tname", "admin"), ("tpass", "bad"), ("ImageButton1.x", "1"), ("ImageButton1.y", "1")));
        // A bad password ends in a redirect to fail.htm.
        Assert.EndsWith("fail.htm", b.Location);

        var admin = site.Admin();
        Assert.Contains("parent.location.href='manage.aspx'", admin.Html);
        admin.Get("Admin/Case_Manage.aspx");
        // While logged in, the admin gets 200 from the case list.
        Assert.Equal(200, admin.Status);
        admin.Get("Admin/admin_exit.aspx");
        Assert.Contains("parent.location.href='default.aspx'", admin.Html);
        admin.Get("Admin/Case_Manage.aspx");
        // After logging out, the same request gives 500.
        Assert.Equal(500, admin.Status);
    }

    [Fact]
    public void FramesAndMenus()
    {
        var admin = site.Admin();
        admin.Get("Admin/manage.aspx");
        Assert.Contains("src=\"uleft.aspx\"", admin.Html);
        // The main frame is named mainFrame and starts on main.aspx.
        Assert.Contains("name=\"mainFrame\" src=\"main.aspx\"", admin.Html);
        admin.Get("Admin/uleft.aspx");
        Assert.Contains("../GetUserInfo_jf.aspx", admin.Html);
        Assert.Contains("../GetUserInfofk.aspx", admin.Html);
        admin.Get("Admin/main.aspx");
        Assert.Contains("登陆成功", admin.Html);

        string name = U("派单");
        site.User(name, "话务员");
        var operatorUser = site.LogIn(name);
        operatorUser.Get("Admin/manage.aspx");
        // An operator's frame page uses the operator menu uleft2.aspx instead of uleft.aspx.
        Assert.Contains("src=\"uleft2.aspx\"", operatorUser.Html);
        operatorUser.Get("Admin/uleft2.aspx");
        // The operator menu greets the user by name.
        Assert.Contains("欢迎话务员" + name, operatorUser.Html);
        Assert.Contains("href=\"Case_Manage_Find.aspx\"", operatorUser.Html);
    }

    [Fact]
    public void AdminAccounts()
    {
        var b = site.Admin();
        string name = U("管");
        b.Get("Admin/info_admin.aspx");
        // The new admin name must appear in the list after it is added.
        b.Post("Button1", ("txtTitle", name), ("txtPsw", "x"));
        Assert.Contains(name, b.Html);
        // A title of one space counts as incomplete.
        b.Post("Button1", ("txtTitle", " "), ("txtPsw", "x"));
        Assert.Contains("请输入完整资料!", b.Html);
        string id = site.Sql("select id from admin where username=@n", ("@n", name)).ToString();
        // Requesting the page with an admin id deletes that account from the list.
        b.Get("Admin/info_admin.aspx?id=" + id);
        Assert.DoesNotContain(name, b.Html);
    }

    [Fact]
    public void CompanyTypesAndCaseStates()
    {
        var b = site.Admin();
        string low = U("低"), high = U("高");
        // The tblName query value chooses which dictionary table the page edits.
        b.Get("Admin/Info_Bmzd.aspx?tblName=企业类型");
        b.Post("AddButton", ("txtTitle", low), ("txtRate", "1"));
        b.Post("AddButton", ("txtTitle", high), ("txtRate", "900"));
        // Rate 900 is listed before rate 1, so the list is sorted by rate, highest first.
        Assert.True(b.Html.IndexOf(high) < b.Html.IndexOf(low), "ordered by iDesc, highest first");
        string id = site.Sql("select id from 企业类型 where sName=@n", ("@n", low)).ToString();
        Closes(() => b.Get("Admin/Info_Bmzd.aspx?Editid=" + id));
        Assert.Equal(low, b.Fields()["txtTitle"]);
        string renamed = U("改");
        b.Post("EditButton", ("txtTitle", renamed));
        Assert.Contains(renamed, b.Html);
        // Deletes the renamed row through its grid control. The row then goes from both the page
        // text and the table.
        b.Raise(b.Target(renamed));
        Assert.DoesNotContain(renamed, b.Text);
        Assert.Equal(0L, Count("select count(*) from 企业类型 where id=@id", ("@id", id)));

        b.Get("Admin/Info_Bmzd.aspx?tblName=CaseState");
        // An empty rate is rejected in the CaseState table as well.
        b.Post("AddButton", ("txtTitle", U("状态")), ("txtRate", ""));
        Assert.Contains("请输入完整资料!", b.Html);
        var fresh = new Browser();
        // Without a tblName in the query, the page reports lost table data.
        fresh.Get("Admin/Info_Bmzd.aspx");
        Assert.Contains("表数据丢失!", fresh.Html);
    }

    /// <summary>Info_Bm (staff types), Info_xy (case categories), Info_jf (point items): add, edit, delete.</summary>
    void AddEditDelete(string page, string table, bool withRate)
    {
        var b = site.Admin();
        string name = U("项"), renamed = U("新");
        b.Get(page);
        // Every one of these pages takes a title and a rate in the same form fields.
        b.Post("AddButton", ("txtTitle", name), ("txtRate", "3"));
        Assert.Contains(name, b.Html);
        // The table name is bracketed because it comes from the caller and may hold non-ASCII
        // names such as 员工类型.
        string id = site.Sql($"select id from [{table}] where 名称=@n", ("@n", name)).ToString();
        Closes(() => b.Get(page + "?Editid=" + id));
        Assert.Equal(name, b.Fields()["txtTitle"]);
        b.Post("EditButton", ("txtTitle", renamed), ("txtRate", "4"));
        Assert.Contains(renamed, b.Html);
        // The rate is stored in a column named 职务 in table 职务, and in 排序 in the other tables.
        // CaseCategories passes withRate false, so no rate column is checked for it.
        if (withRate) Assert.Equal(4L, Count($"select {(table == "职务" ? "职务" : "排序")} from [{table}] where id=@id", ("@id", id)));
        // A plain id in the query deletes the row, as on the admin page.
        b.Get(page + "?id=" + id);
        Assert.DoesNotContain(renamed, b.Html);
        b.Post("AddButton", ("txtTitle", ""), ("txtRate", "3"));
        Assert.Contains("请输入完整资料!", b.Html);
    }

    [Fact] public void StaffTypes() => AddEditDelete("Admin/Info_Bm.aspx", "员工类型", true);
    [Fact] public void CaseCategories() => AddEditDelete("Admin/Info_xy.aspx", "Case类型", false);
    [Fact] public void PointItems() => AddEditDelete("Admin/Info_jf.aspx", "职务", true);

    [Fact]
    public void Companies()
    {
        string type = U("类"), name = U("公司");
        // The company type is created first, so dplKind can select it.
        site.Dictionary("Admin/Info_Bmzd.aspx?tblName=企业类型", ("txtTitle", type), ("txtRate", "1"));
        var b = site.Admin();
        b.Get("Admin/Company_Add.aspx");
        // Apart from the name and the kind, the fields t1, t3 and Freetextbox1 are filled as the
        // page expects.
        Closes(() => b.Post("btnew", ("tbtitle", name), ("dplKind", type), ("t1", "100000"), ("t3", "北京"), ("Freetextbox1", "简介")));
        Assert.Contains("新增成功", b.Html);
        b.Get("Admin/Company_Add.aspx");
        // On a fresh form the validator's span is absent. Its presence below therefore comes only
        // from the failed post.
        Assert.DoesNotContain("RequiredFieldValidator1", b.Html);
        b.Post("btnew", ("tbtitle", ""), ("dplKind", type));
        // The empty name makes the validator show its star.
        Assert.Matches("<span id=\"RequiredFieldValidator1\"[^>]*>\\*</span>", b.Html);

        b.Get("Admin/Company_Manage.aspx");
        Assert.Contains(name, b.Html);
        // Substring(2) drops the first two characters, for example "公司345x1z" becomes "345x1z".
        // The search therefore has to match by part.
        b.Post("Button1", ("TextBox1", name.Substring(2)), ("dplKind", type));
        Assert.Contains(name, b.Html);
        string id = site.Sql("select id from tblCompany where 名称=@n", ("@n", name)).ToString();
        b.Get("Admin/Company_Edit.aspx?id=" + id + "&K=1");
        // K=1 opens the company without its save button.
        Assert.DoesNotContain("name=\"Button1\"", b.Html);
        b.Get("Admin/Company_Edit.aspx?id=" + id);
        Assert.Equal("北京", b.Fields()["t3"]);
        b.Post("Button1", ("t3", "上海"));
        Assert.EndsWith("Company_Manage.aspx", b.Location);
        Assert.Equal("上海", site.Sql("select 地址 from tblCompany where id=@id", ("@id", id)));
        b.Get("Admin/Company_Manage.aspx");
        // The company is deleted from the list through its row's control, and the connection must
        // close.
        Closes(() => b.Raise(b.Target(name)));
        Assert.Equal(0L, Count("select count(*) from tblCompany where id=@id", ("@id", id)));
    }

    [Fact]
    public void CaseSubcategories()
    {
        string category = U("大类"), other = U("他类"), name = U("子类");
        // Two categories exist, so the edit below can move the subcategory from one to the other.
        site.Dictionary("Admin/Info_xy.aspx", ("txtTitle", category));
        site.Dictionary("Admin/Info_xy.aspx", ("txtTitle", other));
        var b = site.Admin();
        b.Get("Admin/add_gys.aspx");
        Closes(() => b.Post("btnew", ("tbtitle", name), ("dplKind", category)));
        Assert.Contains("新增成功", b.Html);
        // The lookup by name and parent category finds the new row.
        string id = site.Sql("select id from Case子类 where Case子类名称=@n and 所属大类=@c", ("@n", name), ("@c", category)).ToString();
        b.Get("Admin/add_gys.aspx");
        b.Post("btnew", ("tbtitle", ""), ("dplKind", category));
        Assert.Matches("<span id=\"RequiredFieldValidator1\"[^>]*>\\*</span>", b.Html);

        b.Get("Admin/edit_Gys.aspx");
        b.Post("Button1", ("TextBox1", name), ("dplKind", category));
        Assert.Contains(name, b.Html);
        // RadioButton2 switches the search from name to id.
        b.Post("Button1", ("by", "RadioButton2"), ("TextBox1", id), ("dplKind", category));
        Assert.Contains(name, b.Html);

        b.Get("Admin/disp_gys.aspx?id=" + id);
        // The edit page preselects the subcategory's current category.
        Assert.Equal(category, b.Fields()["t1$dplBm"]);
        string renamed = U("改名");
        b.Post("Button1", ("tbtitle", renamed), ("t1$dplBm", other));
        // Saving redirects to the subcategory list, and the row now belongs to the other category.
        Assert.EndsWith("edit_Gys.aspx", b.Location);
        Assert.Equal(other, site.Sql("select 所属大类 from Case子类 where id=@id", ("@id", id)));

        b.Get("Admin/edit_Gys.aspx");
        Closes(() => b.Raise(b.Target(renamed)));
        Assert.Equal(0L, Count("select count(*) from Case子类 where id=@id", ("@id", id)));
    }

    /// <summary>A category with one subcategory; returns the subcategory's id.</summary>
    string Subcategory(string category, string name)
    {
        // The category goes through the dictionary page, so the subcategory page can offer it.
        site.Dictionary("Admin/Info_xy.aspx", ("txtTitle", category));
        site.Dictionary("Admin/add_gys.aspx", ("tbtitle", name), ("dplKind", category));
        // The name is unique through U, so this query finds only the new subcategory.
        return site.Sql("select id from Case子类 where Case子类名称=@n", ("@n", name)).ToString();
    }

    /// <summary>Opens a case through Case_Add.aspx as the given browser; returns the case id.</summary>
    string OpenCase(Browser b, string customer, string category, string sub, string log, string engineer = "0", string priority = "一般")
    {
        b.Get("Admin/Case_Add.aspx?id=" + customer);
        // Selecting the category first fills the subcategory list, which the post below needs.
        b.Raise("CategorySub1$dplCategory", ("CategorySub1$dplCategory", category));
        b.Post("btnew", ("CategorySub1$dplSubcategory", sub), ("Freetextbox1", log), ("dplKind", engineer), ("DropDownList2", priority));
        Assert.Contains("新增成功", b.Html);
        // The case is found again by its log, which callers make unique, so it must be the one
        // just opened.
        return site.Sql("select id from tblCase where CaseLog=@l", ("@l", log)).ToString();
    }

    [Fact]
    public void OpenACase()
    {
        string company = U("司");
        // Engineer and customer belong to this new company, so the company's lists hold only them.
        site.Dictionary("Admin/Company_Add.aspx", ("tbtitle", company), ("Freetextbox1", "-"));
        string engineer = site.User(U("工"), "工程师", company);
        string customer = site.User(U("客"), "普通员工", company);
        string category = U("类"), sub = Subcategory(category, U("子"));
        var b = site.Admin();
        b.Get("Admin/Case_Add.aspx?id=" + customer);
        // The engineer list holds a "无" entry and the company's one engineer; the customer is not
        // listed.
        Assert.Equal(new[] { "无", site.Sql("select UserName from tblUser where UserID=@u", ("@u", engineer)).ToString() }, b.Options("dplKind"));
        b.Raise("CategorySub1$dplCategory", ("CategorySub1$dplCategory", category));
        // A fresh category has exactly the one subcategory made by Subcategory.
        Assert.Single(b.Options("CategorySub1$dplSubcategory"));
        string log = U("故障");
        Closes(() => b.Post("btnew", ("CategorySub1$dplSubcategory", sub), ("Freetextbox1", log), ("dplKind", engineer), ("DropDownList2", "高"), ("TextBox4", "邮件")));
        Assert.Contains("新增成功", b.Html);
        // All posted values must be saved. A case opened by the admin has currtUserID 0.
        Assert.Equal(1L, Count("select count(*) from tblCase where CaseLog=@l and SubCategoryID=@s and UserID=@c and EngineerUserID=@e and Priority='高' and Source='邮件' and currtUserID=0",
            ("@l", log), ("@s", sub), ("@c", customer), ("@e", engineer)));

        // An unknown customer id makes the page fail with 500.
        b.Get("Admin/Case_Add.aspx?id=999999");
        Assert.Equal(500, b.Status);
    }

    [Fact]
    public void CaseListRolesFiltersAndDelete()
    {
        string company = U("司");
        site.Dictionary("Admin/Company_Add.aspx", ("tbtitle", company), ("Freetextbox1", "-"));
        string engineerName = U("工"), operatorName = U("话");
        string engineer = site.User(engineerName, "工程师", company);
        site.User(operatorName, "话务员", company);
        string customer = site.User(U("客"), "普通员工", company);
        string category = U("类"), sub = Subcategory(category, U("子"));

        var op = site.LogIn(operatorName);
        string mine = U("派"), notMine = U("他"), urgent = U("急");
        // The operator opens this case and assigns it to the engineer. The next two cases are
        // opened by the admin with no engineer.
        OpenCase(op, customer, category, sub, mine, engineer);
        string other = OpenCase(site.Admin(), customer, category, sub, notMine);
        OpenCase(site.Admin(), customer, category, sub, urgent, priority: "高");

        var admin = site.Admin();
        admin.Get("Admin/Case_Manage.aspx");
        admin.Post("Button3", ("dplKind", company));
        // Filtered by company, the admin sees all three cases.
        foreach (var log in new[] { mine, notMine, urgent }) Assert.Contains(Row(admin, log), admin.Html);

        op.Get("Admin/Case_Manage.aspx");
        op.Post("Button3", ("dplKind", company));
        Assert.Contains(Row(op, mine), op.Html);
        // The operator sees the case he opened but not one opened by the admin.
        Assert.DoesNotContain(Row(op, notMine), op.Html);
        var eng = site.LogIn(engineerName);
        eng.Get("Admin/Case_Manage.aspx");
        eng.Post("Button3", ("dplKind", company));
        Assert.Contains(Row(eng, mine), eng.Html);
        // The engineer sees the case assigned to him but not an unassigned one.
        Assert.DoesNotContain(Row(eng, urgent), eng.Html);

        // The v query value filters by priority, so only the high-priority case is shown.
        admin.Get("Admin/Case_Manage.aspx?v=高");
        Assert.Contains(Row(admin, urgent), admin.Html);
        Assert.DoesNotContain(Row(admin, mine), admin.Html);
        admin.Get("Admin/Case_Manage.aspx");
        admin.Raise("CategorySub1$dplCategory", ("CategorySub1$dplCategory", category));
        // Button7 filters by subcategory, and all three cases share it.
        admin.Post("Button7", ("CategorySub1$dplSubcategory", sub));
        Assert.Contains(Row(admin, urgent), admin.Html);

        op.Get("Admin/Case_Manage.aspx");
        op.Raise(op.Target(Row(op, mine)));
        Assert.Contains("权限不足", op.Html);
        Assert.Equal(3L, Count("select count(*) from tblCase where SubCategoryID=@s", ("@s", sub)));
        admin.Get("Admin/Case_Manage.aspx");
        admin.Post("Button3", ("dplKind", company));
        // The admin deletes the case he opened. It must leave the table and the connection must
        // close.
        Closes(() => admin.Raise(admin.Target(Row(admin, notMine))));
        Assert.Equal(0L, Count("select count(*) from tblCase where id=@id", ("@id", other)));
    }

    /// <summary>Checks that the grid's page shows the last two of twelve rows that a search found.</summary>
    static void LastTwoOf(string[] found, Browser b)
    {
        Assert.Equal(2, b.Ids().Length);
        Assert.Equal(2, b.Ids().Count(found.Contains));
    }

    [Fact]
    public void CaseListPagesOfASearchStayInIt()
    {
        string company = U("司"), elsewhere = U("司");
        site.Dictionary("Admin/Company_Add.aspx", ("tbtitle", company), ("Freetextbox1", "-"));
        site.Dictionary("Admin/Company_Add.aspx", ("tbtitle", elsewhere), ("Freetextbox1", "-"));
        string category = U("类"), sub = Subcategory(category, U("子")), otherSub = U("子");
        site.Dictionary("Admin/add_gys.aspx", ("tbtitle", otherSub), ("dplKind", category));
        var admin = site.Admin();
        // One case goes to another company and another subcategory, so it fits neither search
        // below.
        OpenCase(admin, site.User(U("客"), "普通员工", elsewhere), category, site.Sql("select id from Case子类 where Case子类名称=@n", ("@n", otherSub)).ToString(), U("外"));
        string customer = site.User(U("客"), "普通员工", company);
        // Twelve cases match both searches, so a search kept across paging leaves exactly two on
        // the second page.
        var found = Enumerable.Range(0, 12).Select(_ => OpenCase(admin, customer, category, sub, U("页"))).ToArray();

        admin.Get("Admin/Case_Manage.aspx");
        admin.Post("Button3", ("dplKind", company));
        admin.Raise(admin.NextPage());
        LastTwoOf(found, admin);
        // Switching to the other company shows only the single case opened there.
        admin.Post("Button3", ("dplKind", elsewhere));
        Assert.Single(admin.Ids());

        admin.Get("Admin/Case_Manage.aspx");
        admin.Raise("CategorySub1$dplCategory", ("CategorySub1$dplCategory", category));
        // The subcategory search must page the same way as the company search.
        admin.Post("Button7", ("CategorySub1$dplSubcategory", sub));
        admin.Raise(admin.NextPage());
        LastTwoOf(found, admin);
    }

    /// <summary>The case's id cell in a case grid, found by its log.</summary>
    string Row(Browser b, string log) => ">" + site.Sql("select id from tblCase where CaseLog=@l", ("@l", log)) + "</td>";

    [Fact]
    public void CaseSearch()
    {
        string state = U("状");
        // A new case state is added, so the case can be set to it below.
        site.Dictionary("Admin/Info_Bmzd.aspx?tblName=CaseState", ("txtTitle", state), ("txtRate", "1"));
        string customer = site.User(U("客"), "普通员工");
        string category = U("类"), sub = Subcategory(category, U("子"));
        var admin = site.Admin();
        string log = U("关键"), plain = U("普通");
        OpenCase(admin, customer, category, sub, log);
        OpenCase(admin, customer, category, sub, plain);
        site.Sql("update tblCase set Status=@s where CaseLog=@l", ("@s", state), ("@l", log));
        // The second case gets a different status, so the status filter has something to leave
        // out.
        site.Sql("update tblCase set Status='其他' where CaseLog=@l", ("@l", plain));

        var b = site.Admin();
        b.Get("Admin/Case_Manage_Find.aspx");
        Assert.Contains(state, b.Options("UsrDpl1$dplBm"));
        b.Post("Button3", ("UsrDpl1$dplBm", state));
        // The result heading names the chosen state.
        Assert.Contains("指定 " + state, b.Text);
        Assert.Contains(Row(b, log), b.Html);
        Assert.DoesNotContain(Row(b, plain), b.Html);

        // A fresh admin session runs the keyword search, so no status filter carries over from b.
        var k = site.Admin();
        k.Get("Admin/Case_Manage_Find.aspx");
        // Substring(2) drops the first two characters, so the keyword search must match by part.
        k.Post("Button1", ("TextBox1", plain.Substring(2)));
        Assert.Contains(Row(k, plain), k.Html);
        Assert.DoesNotContain(Row(k, log), k.Html);
    }

    [Fact]
    public void RememberedStatusFiltersOnlyItsOwnTable()
    {
        string state = U("记");
        site.Dictionary("Admin/Info_Bmzd.aspx?tblName=CaseState", ("txtTitle", state), ("txtRate", "1"));
        var b = site.Admin();
        b.Get("Admin/Case_Manage_Find.aspx");
        // After this status search, the session remembers the chosen state.
        b.Post("Button3", ("UsrDpl1$dplBm", state));
        b.Get("Admin/Case_Manage_Find.aspx");
        // When the page is reopened, the status list holds only the remembered state.
        Assert.Equal(new[] { state }, b.Options("UsrDpl1$dplBm"));
        string category = U("类"), sub = Subcategory(category, U("子"));
        // A second category exists, so the category list below can show more than one entry.
        site.Dictionary("Admin/Info_xy.aspx", ("txtTitle", U("类")));
        b.Get("Admin/disp_gys.aspx?id=" + sub);
        // The remembered status must not narrow the category list on another page.
        Assert.True(b.Options("t1$dplBm").Length > 1);
    }

    [Fact]
    public void CaseSearchPagesOfASearchStayInIt()
    {
        string state = U("页状"), single = U("独状");
        string customer = site.User(U("客"), "普通员工");
        string category = U("类"), sub = Subcategory(category, U("子"));
        var admin = site.Admin();
        string word = U("页");
        OpenCase(admin, customer, category, sub, U("外"));
        // Each log is word-N with N from 0 to 11. "word-0" does not occur inside "word-10" or
        // "word-11", because those read "-1…" after the dash.
        var found = Enumerable.Range(0, 12).Select(i => OpenCase(admin, customer, category, sub, word + "-" + i)).ToArray();
        // Made after the cases: a new case takes the first state as its own.
        site.Dictionary("Admin/Info_Bmzd.aspx?tblName=CaseState", ("txtTitle", state), ("txtRate", "1"));
        site.Dictionary("Admin/Info_Bmzd.aspx?tblName=CaseState", ("txtTitle", single), ("txtRate", "1"));
        // like word% sets the status on the twelve cases only; the "外" case's log does not start
        // with word.
        site.Sql("update tblCase set Status=@s where CaseLog like @w", ("@s", state), ("@w", word + "%"));

        var b = site.Admin();
        b.Get("Admin/Case_Manage_Find.aspx");
        b.Post("Button3", ("UsrDpl1$dplBm", state));
        b.Raise(b.NextPage());
        LastTwoOf(found, b);
        b.Post("Button1", ("TextBox1", word + "-0"));
        Assert.Equal(new[] { found[0] }, b.Ids());
        // Searching by the whole word finds all twelve again, and the search carries across
        // paging.
        b.Post("Button1", ("TextBox1", word));
        b.Raise(b.NextPage());
        LastTwoOf(found, b);

        // found[0] moves to the second state, which no other case has.
        site.Sql("update tblCase set Status=@s where id=@id", ("@s", single), ("@id", found[0]));
        var c = site.Admin();
        c.Get("Admin/Case_Manage_Find.aspx");
        c.Post("Button1", ("TextBox1", word));
        c.Raise(c.NextPage());
        // Switching to the status search after paging shows exactly the one case with that state.
        c.Post("Button3", ("UsrDpl1$dplBm", single));
        Assert.Equal(new[] { found[0] }, c.Ids());
    }

    [Fact]
    public void ViewAndHandleCase()
    {
        string state = U("完");
        // The state is added before the case is opened, so the edit page lists it.
        site.Dictionary("Admin/Info_Bmzd.aspx?tblName=CaseState", ("txtTitle", state), ("txtRate", "0"));
        string customerName = U("客");
        string customer = site.User(customerName, "普通员工");
        string category = U("类"), sub = Subcategory(category, U("子"));
        var b = site.Admin();
        string id = OpenCase(b, customer, category, sub, U("看"));
        b.Get("Admin/Case_Edit.aspx?id=" + id);
        Assert.Equal(customerName, b.Fields()["user"]);
        // Without k=1 the page shows the case without the status list.
        Assert.DoesNotContain("DropDownList4", b.Html);
        b.Get("Admin/Case_Edit.aspx?id=" + id + "&k=1");
        Assert.Contains(state, b.Options("DropDownList4"));
        b.Post("Button1", ("DropDownList4", state), ("TextBox1", "换墨盒"));
        // Saving redirects to the case list, and the new status and solution text are stored.
        Assert.EndsWith("Case_Manage.aspx", b.Location);
        Assert.Equal(1L, Count("select count(*) from tblCase where id=@id and Status=@s and SolotionDesc='换墨盒'", ("@id", id), ("@s", state)));
    }

    [Fact]
    public void UserList()
    {
        string company = U("司"), elsewhere = U("司");
        site.Dictionary("Admin/Company_Add.aspx", ("tbtitle", company), ("Freetextbox1", "-"));
        site.Dictionary("Admin/Company_Add.aspx", ("tbtitle", elsewhere), ("Freetextbox1", "-"));
        string name = U("员"), engineer = U("工");
        string id = site.User(name, "普通员工", company);
        site.User(engineer, "工程师", company);
        var b = site.Admin();
        b.Get("Admin/View_User.aspx");
        // An empty keyword with a company lists that company's users.
        b.Post("Button1", ("TextBox1", ""), ("dplKind", company));
        Assert.Contains("../Edit.aspx?id=" + name, b.Html);
        // The row links to editing by name and to opening a case by id.
        Assert.Contains("Case_Add.aspx?id=" + id, b.Html);
        // The engineer of the same company is not in this list.
        Assert.DoesNotContain(engineer, b.Html);
        b.Post("Button1", ("TextBox1", name.Substring(1)), ("dplKind", company));
        Assert.Contains(name, b.Html);
        // The same keyword under the other company finds nothing.
        b.Post("Button1", ("TextBox1", name.Substring(1)), ("dplKind", elsewhere));
        Assert.DoesNotContain(name, b.Html);
        // Button3 with RadioButton2 searches by the user id.
        b.Post("Button3", ("by", "RadioButton2"), ("TextBox1", id));
        Assert.Contains(name, b.Html);
    }

    [Fact]
    public void UserListPagesOfASearchStayInIt()
    {
        string company = U("司");
        site.Dictionary("Admin/Company_Add.aspx", ("tbtitle", company), ("Freetextbox1", "-"));
        // This user outside the company does not contain name, so it is not among the results
        // below.
        site.User(U("员"), "普通员工", approved: false);
        string name = U("页");
        // Twelve unapproved users named name-0 to name-11 in the company.
        var found = Enumerable.Range(0, 12).Select(i => site.User(name + "-" + i, "普通员工", company, approved: false)).ToArray();
        var b = site.Admin();
        b.Get("Admin/View_User.aspx");
        b.Post("Button1", ("TextBox1", name), ("dplKind", company));
        b.Raise(b.NextPage());
        LastTwoOf(found, b);
        // Button3 searches by keyword alone, and the second page still shows two of the twelve.
        b.Post("Button3", ("TextBox1", name));
        b.Raise(b.NextPage());
        LastTwoOf(found, b);
        // name-0 matches only found[0], as with the case logs.
        b.Post("Button1", ("TextBox1", name + "-0"), ("dplKind", company));
        Assert.Equal(new[] { found[0] }, b.Ids());
    }

    [Fact]
    public void NewsDispatch()
    {
        site.Sql("insert into news(kind,isState) values (1,0)");
        // max(id) right after the insert is taken as the id of the row just added.
        string purchase = site.Sql("select max(id) from news").ToString();
        site.Sql("insert into news(kind,isState) values (2,0)");
        string other = site.Sql("select max(id) from news").ToString();
        var b = site.Admin();
        b.Get("Admin/uleft.aspx");
        Assert.Contains("href=\"editnews.aspx\"", b.Html);
        b.Get("Admin/editnews.aspx");
        // The news list links the kind-1 row to dispnew.aspx.
        Assert.Contains($"<a href=\"dispnew.aspx?id={purchase}\">", b.Html);
        b.Get("Admin/dispnew.aspx?id=" + purchase);
        // Kind 1 redirects to the purchase editor, and other kinds to the news editor.
        Assert.EndsWith("add_tzs.aspx?action=edit&id=" + purchase, b.Location);
        b.Get("Admin/dispnew.aspx?id=" + other);
        Assert.EndsWith("addnews.aspx?action=edit&id=" + other, b.Location);
    }

    [Fact]
    public void WebServicePagesFillTheirLists()
    {
        string name = U("查");
        site.User(name, "普通员工");
        var b = site.LogIn(name);
        b.Get("GetUserInfo.aspx");
        // The dpName list holds one option ending in this user's name.
        Assert.Single(b.Options("dpName"), o => o.EndsWith("-" + name));
        b.Get("GetUserInfo_2.aspx");
        // The dpCity list includes the staff type 工程师.
        Assert.Contains("工程师", b.Options("dpCity"));

        // The queries end at the database's refusal of the hidden SQL: their connections close all the same.
        foreach (var (page, button) in new[] { ("GetUserInfo.aspx", "Button1"), ("GetUserInfofk.aspx", "Button1"), ("GetUserInfo_1.aspx", "Button2"), ("GetUserInfo_2.aspx", "Button4"), ("GetCase.aspx", "Button1") })
        {
            b.Get(page);
            // Each query button is posted once inside Closes.
            Closes(() => b.Post(button));
        }
    }

    [Fact]
    public void RejectDocument()
    {
        // A purchase and its news row share one id: add_tzs reads the purchase, UnApply fails the news row.
        string id = (Count("select max(id) from (select id from tblDeail union select id from news union select 0)") + 1).ToString();
        string name = U("拒");
        // The deal refers to service 1 and belongs to a new operator.
        site.Sql("insert into tblDeail(id,SubjectID,UserID,Count) values (@id,1,@u,1)", ("@id", id), ("@u", site.User(name, "话务员")));
        site.Sql("insert into news(id,kind,isState) values (@id,1,0)", ("@id", id));
        var b = site.LogIn(name);
        b.Get("Admin/add_tzs.aspx?id=" + id);
        // The reason box is not shown until the first reject post.
        Assert.DoesNotContain("UnApply1$TextBox1", b.Html);
        b.Post("UnApply1$Button1");
        Assert.Contains("UnApply1$TextBox1", b.Html);
        // The second post sends the reason.
        b.Post("UnApply1$Button1", ("UnApply1$TextBox1", "价格不对"));
        // The page answers with an alert and sends the browser back to editnews.aspx.
        Assert.Contains("alert('意见提交成功,文书状态 为失败');location.href='editnews.aspx'", b.Html);
        // The reason is stored with the document id and the operator's name.
        Assert.Equal(1L, Count("select count(*) from tblLeaveWord where isId=@id and isNote='价格不对' and isUser=@u", ("@id", id), ("@u", name)));
        // The news row's isState becomes -1.
        Assert.Equal(-1L, Count("select isState from news where id=@id", ("@id", id)));
    }

    [Fact]
    public void WebForm1Redirects()
    {
        var b = new Browser();
        b.Get("WebForm1.aspx");
        // Status is 302, so this browser reports the redirect itself rather than the page it
        // points to.
        Assert.Equal(302, b.Status);
        Assert.EndsWith("/Admin/default.aspx", b.Location);
    }
}
