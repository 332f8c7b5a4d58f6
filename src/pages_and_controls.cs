/*
 * Code-behind for storefront pages and user controls that build HTML as plain strings. Most of
 * them, on a non-postback request only, run SQL through access.GreatDs, take Tables[0] of the
 * result, and append one fragment per row to public string fields. Those fields start as "" and
 * are only appended to, so a postback, an empty result or a missing query value leaves them empty
 * unless a fallback text is set. The two detail frames read the pid query value as an integer to
 * pick related rows, and the banner reads a file name through info.info1. cn_left_about and
 * web_01_cn_picbox build nothing.
 */
#pragma warning disable 1591

/// <summary>
///cn_left_hotpro 的类
///</summary>
public class cn_left_hotpro : System.Web.UI.UserControl {
    
    /// <summary>
    /// Builds the list only on the first request. On a postback Bind is skipped and newpro stays
    /// "", because a field is not carried between requests.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        if (!IsPostBack) {
            Bind();
        }
    }
    
    /// <summary>
    /// Appends one li per product to newpro, in proorder order. Only rows with protype 0, languages
    /// 1 and the visible, proisshow and proisnew2 flags set are read. With no rows newpro stays "".
    /// </summary>
    private void Bind() {
        string hotprosql = "select proid,proname,proprice1,typeid FROM DB_Shoppro where protype=0 and visible=true and proisshow=true and proisnew2=true and languages=1 order by proorder";
        System.Data.DataTable tbl2;
        tbl2 = access.GreatDs(hotprosql).Tables[0];
        if ((tbl2.Rows.Count > 0)) {
            // 1-based position of the current row, printed in each item.
            int number = 1;
            foreach (System.Data.DataRow conrow2 in tbl2.Rows) {
                // Positions below 10 get a literal "0" in front so they show two digits. Row 3
                // renders "03", row 10 renders "10", and row 100 renders "100".
                if ((number < 10)) {
                    // Each item shows the price with the 元 suffix, the padded position, and a link
                    // to products_details.aspx carrying typeid and pid. proname is used both as
                    // the title attribute and as the link text.
                    this.newpro = string.Concat(this.newpro, "<li><span class=\'text_red02\'>", conrow2["proprice1"].ToString(), "元</span><span class=\'no\'>0", number, "</span> <a href=\'products_details.aspx?typeid=", conrow2["typeid"].ToString(), "&pid=", conrow2["proid"].ToString(), "\' title=\'", conrow2["proname"].ToString(), "\'>", conrow2["proname"].ToString(), "</a></li>");
                }
                else {
                    // Same item as above but without the leading zero, for positions 10 and up.
                    this.newpro = string.Concat(this.newpro, "<li><span class=\'text_red02\'>", conrow2["proprice1"].ToString(), "元</span><span class=\'no\'>", number, "</span> <a href=\'products_details.aspx?typeid=", conrow2["typeid"].ToString(), "&pid=", conrow2["proid"].ToString(), "\' title=\'", conrow2["proname"].ToString(), "\'>", conrow2["proname"].ToString(), "</a></li>");
                }
                // Counts every row, so the printed position always matches the row's place in the
                // query result.
                number = (number + 1);
            }
        }
    }
    
    /// <summary>
    /// Hides the inherited Profile with Context.Profile cast to DefaultProfile. The cast throws
    /// InvalidCastException if the profile object is of another type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Context.ApplicationInstance cast to ASP.global_asax. Like Profile, it throws on a different
    /// type.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Markup for the numbered product list, filled by Bind.
    /// </summary>
    public string newpro = "";
}


/// <summary>
///cn_left_text 的类
///</summary>
public class cn_left_text : System.Web.UI.UserControl {
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Builds hotnews on the first request only.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        if (!IsPostBack) {
            Bind();
        }
    }
    
    /// <summary>
    /// Builds one titled block per news class with parentid 2, in classorder order. Inside each
    /// block is the list of that class's news. The news query runs once per class inside the loop,
    /// so N classes cost N+1 queries.
    /// </summary>
    private void Bind() {
        string sqlstr;
        sqlstr = "select classid,classname from DB_Newsclass where parentid=2" +
            " and visible=true order by classorder";
        System.Data.DataTable tbl2;
        tbl2 = access.GreatDs(sqlstr).Tables[0];
        if ((tbl2.Rows.Count > 0)) {
            foreach (System.Data.DataRow conrow1 in tbl2.Rows) {
                // Opens the block: the title images, a link to news.aspx?tid=classid, and the
                // class name, then opens the ul that the append after the inner loop closes.
                this.hotnews = (this.hotnews + ("<div class=\'left_title\'>" + "<h1><img src=\'images/lefttitle_a01.gif\' /></h1>" + "<h3><img src=\'images/lefttitle_a03.gif\' /></h3>" + "<p><a href=\'news.aspx?tid=" + conrow1["classid"].ToString() + "\' class=\'more\'>" + "更多>>" + "</a>" + conrow1["classname"].ToString() + "</p> " + "</div>" + "<div class=\'left_con\'>" + "<ul>"));
                string conrowsql2;
                // Only visible news flagged isnew are read. They are sorted by newsorder, and
                // within equal newsorder the newest updatetime comes first.
                conrowsql2 = ("select newsid,newsname,typeid from DB_News where typeid=" + (conrow1["classid"].ToString() + " and visible=true and isnew=true order by newsorder,updatetime desc"));
                System.Data.DataTable tbl3;
                tbl3 = access.GreatDs(conrowsql2).Tables[0];
                if ((tbl3.Rows.Count > 0)) {
                    foreach (System.Data.DataRow conrow3 in tbl3.Rows) {
                        // Links to news_01.aspx with tid and nid. The name goes through fun.Left
                        // with 12, and ".." is appended whatever the name's length.
                        this.hotnews = (this.hotnews + ("<li><a href=\'news_01.aspx?tid=" + conrow3["typeid"].ToString() + "&nid=" + conrow3["newsid"].ToString() + "\' class=\'blue\'>" + fun.Left(conrow3["newsname"].ToString(), 12) + "..</a></li>"));
                    }
                }
                // Runs even when a class has no news, so every opened ul and div is closed and an
                // empty class still shows its title with an empty list.
                this.hotnews = (this.hotnews + ("</ul>" + "</div>"));
            }
        }
    }
    
    /// <summary>
    /// Markup for all news blocks in query order.
    /// </summary>
    public string hotnews = "";
}


/// <summary>
///cn_bottom 的类
///</summary>
public class cn_bottom : System.Web.UI.UserControl {
    
    /// <summary>
    ///Label1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label Label1;
    
    /// <summary>
    /// On the first request, sets the credit label and fills linkstr from DB_Link and bottomsg from
    /// top-level DB_Class rows. The two queries are independent of each other.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        if (!IsPostBack) {
            this.Label1.Text = "<a href=http://www.sitemaker.example target=_blank>Power by Sitemaker.example</a>";
            this.Label1.Visible = true;
            // select * is used because linkurl, linkfile and linkname are all read below. Rows are
            // in linkorder order and limited to visible, languages 1.
            string linksql = "select * from DB_Link where visible=true and languages=1 order by linkorder";
            System.Data.DataTable linktbl;
            linktbl = access.GreatDs(linksql).Tables[0];
            if ((linktbl.Rows.Count > 0)) {
                foreach (System.Data.DataRow conrow in linktbl.Rows) {
                    // A non-empty linkfile makes the link an image under /uploadfile/link/.
                    // Otherwise linkname becomes the link text. A database null yields "" from
                    // ToString and so takes the text branch. Each link is followed by two spaces
                    // as a separator.
                    if ((conrow["linkfile"].ToString() != "")) {
                        this.linkstr = (this.linkstr + ("<a href=\'" + conrow["linkurl"].ToString() + "\' target=\'_blank\'>" + "<img src=\'/uploadfile/link/" + conrow["linkfile"].ToString() + "\' border=\'0\' /></a>  "));
                    }
                    else {
                        this.linkstr = (this.linkstr + ("<a href=\'" + conrow["linkurl"].ToString() + "\' target=\'_blank\'>" + conrow["linkname"].ToString() + "</a>  "));
                    }
                }
            }
            // Top-level classes (parentid 0) that are visible, languages 1, have a non-empty name,
            // and whose classpcs is either '底部' or '顶部和底部'. They are ordered by classorder.
            string sqlstr;
            sqlstr = "select classid,classlink,classname from DB_Class where parentid=0" +
                " and visible=true and classname<>\'\' and (classpcs=\'底部\' or classpcs" +
                "=\'顶部和底部\') and languages=1 order by classorder";
            System.Data.DataTable tbl2;
            tbl2 = access.GreatDs(sqlstr).Tables[0];
            if ((tbl2.Rows.Count > 0)) {
                foreach (System.Data.DataRow conrow2 in tbl2.Rows) {
                    // A non-empty classlink is written as the href unchanged. Otherwise the item
                    // links to content.aspx?cid=classid. The column values are concatenated as
                    // objects, which calls their ToString.
                    if ((conrow2["classlink"].ToString() != "")) {
                        this.bottomsg = (this.bottomsg + ("<li><a href=\'" + conrow2["classlink"] + "\'>" + conrow2["classname"] + "</a></li>"));
                    }
                    else {
                        this.bottomsg = (this.bottomsg + ("<li><a href=\'content.aspx?cid=" + conrow2["classid"] + "\'>" + conrow2["classname"] + "</a></li>"));
                    }
                }
            }
        }
    }
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Partner link markup, space-separated, filled on the first request.
    /// </summary>
    public string linkstr = "";
    
    /// <summary>
    /// li items for the bottom menu.
    /// </summary>
    public string bottomsg = "";
}


/// <summary>
///products_detfrm2 的类
///</summary>
public class cn_products_detfrm2 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    ///Head1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    
    /// <summary>
    /// Bind needs pid in the query string. Without it newsinfo stays "", and even the no-articles
    /// text is not set.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        if ((!IsPostBack && (Request.QueryString["pid"] != null))) {
            Bind();
        }
    }
    
    /// <summary>
    /// Lists the articles linked to the product pid through DB_Pronew. If none are linked, newsinfo
    /// becomes a fixed message instead of li items.
    /// </summary>
    private void Bind() {
        string sqlstr;
        int pid;
        // The return value is ignored. A non-numeric pid such as "abc" leaves pid at 0, and the
        // query then runs with proid=0.
        int.TryParse(Request.QueryString["pid"], out pid);
        // The join keeps only DB_Pronew rows whose newsid exists in DB_News. There is no ORDER BY,
        // so row order is left to the database.
        sqlstr = "select DB_Pronew.newsid,DB_News.newsname,DB_News.typeid,DB_News.updatetime fr" +
            "om DB_Pronew inner join DB_News on DB_News.newsid=DB_Pronew.newsid where DB_" +
            "Pronew.proid=" + (pid.ToString() + " ");
        System.Data.DataTable tbl;
        tbl = access.GreatDs(sqlstr).Tables[0];
        if ((tbl.Rows.Count > 0)) {
            foreach (System.Data.DataRow conrow in tbl.Rows) {
                // target='_parent' opens the article outside this frame. The date uses the "d"
                // format, which is the current culture's short date.
                this.newsinfo = (this.newsinfo + ("<li><a href=\'news_01.aspx?tid=" + conrow["typeid"].ToString() + "&nid=" + conrow["newsid"].ToString() + "\' target=\'_parent\'>" + conrow["newsname"].ToString() + "</a><span>" + string.Format("{0:d}", conrow["updatetime"]) + "</span></li>"));
            }
        }
        else {
            // Assigns rather than appends; newsinfo is still "" at this point in any case.
            this.newsinfo = "暂无相关文章!";
        }
    }
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// li markup for related articles, or the fallback message.
    /// </summary>
    public string newsinfo = "";
}


/// <summary>
///cn_banner 的类
///</summary>
public class cn_banner : System.Web.UI.UserControl {
    
    /// <summary>
    /// Builds flashmsg on the first request from the file name that info.info1("", "flashfile")
    /// returns. The choice between plugin markup and image markup rests only on the extension.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        if (!IsPostBack) {
            string flashfile = info.info1("", "flashfile");
            // The part after the last dot is the extension: "top.swf" and "top.v2.swf" both give
            // "swf". A name with no dot gives a one-element array, and flashmsg stays "".
            string[] img = flashfile.Split('.');
            // At least one dot is needed; otherwise nothing is built.
            if ((img.Length >= 2)) {
                // The extension is lowercased, so "TOP.SWF" matches too. An swf gets object and
                // embed markup fixed at 750 by 90 that reads the file from /uploadfile/banner/.
                if ((img[img.Length - 1].ToLower() == "swf")) {
                    this.flashmsg = ("<object classid=clsid:D27CDB6E-AE6D-11cf-96B8-444553540000 " +
                            "codebase=http://download.macromedia.com/pub/shockwave/cabs/flash/swflash" +
                            ".cab#version=7,0,19,0 width=750 height=90><param " +
                            "name=movie value=/uploadfile/banner/" + flashfile + " /><param name=quality value=high /><param name=wmode value=transparent /><embe" +
                            "d src=/uploadfile/banner/" + flashfile + " quality=high pluginspage=http://www.macromedia.com/g" +
                            "o/getflashplayer type=application/x-shockwave-flash  width=750 " +
                            "height=90></embed></object>");
                }
                else {
                    // Only jpg, gif and bmp are accepted as images. Any other extension, such as
                    // png or jpeg, leaves flashmsg "".
                    if (((((img[img.Length - 1].ToLower() == "jpg") 
                                    || (img[img.Length - 1].ToLower() == "gif")) 
                                    || (img[img.Length - 1].ToLower() == "bmp")))) {
                        // The image links to topic.aspx. The path is relative
                        // (../uploadfile/banner/), unlike the absolute path in the swf branch.
                        this.flashmsg = ("<a href=\'topic.aspx\'><img src=../uploadfile/banner/" + (flashfile + (" border=0 /></a> ")));
                    }
                }
            }
        }
    }
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Banner markup, or "" when the name has no usable extension.
    /// </summary>
    public string flashmsg = "";
}


/// <summary>
///prohot3 的类
///</summary>
public class cn_prohot3 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    protected void Page_Load(object sender, System.EventArgs e) {
        if (!IsPostBack) {
            Bind();
        }
    }
    
    /// <summary>
    /// Runs five independent queries, each reading at most 6 visible, shown products flagged by
    /// proisnews1 to proisnews5. They are ordered by proorder and then by the highest proid first.
    /// Each result fills the field with the same number. Only the first group has a fallback for an
    /// empty result.
    /// </summary>
    private void Bind() {
        string sqlstr;
        sqlstr = "select top 6 proid,proname,propic2,proprice1 from DB_Shoppro where  visible=t" +
            "rue and proisshow=true and  proisnews1=true order by proorder,proi" +
            "d desc";
        System.Data.DataTable tbl1;
        tbl1 = access.GreatDs(sqlstr).Tables[0];
        if ((tbl1.Rows.Count > 0)) {
            foreach (System.Data.DataRow conrow1 in tbl1.Rows) {
                // Each product becomes its own small table: an image linked to
                // products_details.aspx by pid only, a linked name, and the price after ￥.
                this.proinfo1 = (this.proinfo1 + "<table border=\'0\' cellpadding=\'0\' cellspacing=\'0\'>");
                this.proinfo1 = (this.proinfo1 + ("<tr><td><a href=\'products_details.aspx?pid=" + conrow1["proid"].ToString() + "\' target=\'_parent\'><img src=\'../uploadfile/product/" + conrow1["propic2"].ToString() + "\' border=\'0\' /></a></td></tr>" + "<tr><td><a href=\'products_details.aspx?pid=" + conrow1["proid"].ToString() + "\' target=\'_parent\'>" + conrow1["proname"].ToString() + "</a></td></tr>"));
                this.proinfo1 = (this.proinfo1 + ("<tr><td><p>￥" + (conrow1["proprice1"].ToString() + "</p></td></tr>")));
                this.proinfo1 = (this.proinfo1 + "</table>");
            }
        }
        else {
            // With no products in group 1, proinfo1 gets a single empty row 120 high instead of
            // staying "".
            this.proinfo1 = (this.proinfo1 + "<table border=\'0\' cellpadding=\'0\' cellspacing=\'0\'>");
            this.proinfo1 = (this.proinfo1 + "<tr><td height=120></td></tr>");
            this.proinfo1 = (this.proinfo1 + "</table>");
        }
        // Groups 2 to 5 build the same table per product but have no fallback, so an empty result
        // leaves their field "".
        sqlstr = "select top 6 proid,proname,propic2,proprice1 from DB_Shoppro where  visible=t" +
            "rue and proisshow=true and  proisnews2=true order by proorder,proi" +
            "d desc";
        System.Data.DataTable tbl2;
        tbl2 = access.GreatDs(sqlstr).Tables[0];
        if ((tbl2.Rows.Count > 0)) {
            foreach (System.Data.DataRow conrow2 in tbl2.Rows) {
                this.proinfo2 = (this.proinfo2 + ("<table border=\'0\' cellpadding=\'0\' cellspacing=\'0\'>" + "<tr><td><a href=\'products_details.aspx?pid=" + conrow2["proid"].ToString() + "\' target=\'_parent\'><img src=\'../uploadfile/product/" + conrow2["propic2"].ToString() + "\' border=\'0\' /></a></td></tr><tr><td><a href=\'products_details.aspx?pid=" + conrow2["proid"].ToString() + "\' target=\'_parent\'>" + conrow2["proname"].ToString() + "</a></td></tr><tr><td><p>￥" + conrow2["proprice1"].ToString() + "</p></td></tr></table>"));
            }
        }
        sqlstr = "select top 6 proid,proname,propic2,proprice1 from DB_Shoppro where  visible=t" +
            "rue and proisshow=true and  proisnews3=true order by proorder,proi" +
            "d desc";
        System.Data.DataTable tbl3;
        tbl3 = access.GreatDs(sqlstr).Tables[0];
        if ((tbl3.Rows.Count > 0)) {
            foreach (System.Data.DataRow conrow3 in tbl3.Rows) {
                this.proinfo3 = (this.proinfo3 + ("<table border=\'0\' cellpadding=\'0\' cellspacing=\'0\'>" + "<tr><td><a href=\'products_details.aspx?pid=" + conrow3["proid"].ToString() + "\' target=\'_parent\'><img src=\'../uploadfile/product/" + conrow3["propic2"].ToString() + "\' border=\'0\' /></a></td></tr><tr><td><a href=\'products_details.aspx?pid=" + conrow3["proid"].ToString() + "\' target=\'_parent\'>" + conrow3["proname"].ToString() + "</a></td></tr>"));
                this.proinfo3 = (this.proinfo3 + ("<tr><td><p>￥" + (conrow3["proprice1"].ToString() + "</p></td></tr></table>")));
            }
        }
        sqlstr = "select top 6 proid,proname,propic2,proprice1 from DB_Shoppro where  visible=t" +
            "rue and proisshow=true and  proisnews4=true order by proorder,proi" +
            "d desc";
        System.Data.DataTable tbl4;
        tbl4 = access.GreatDs(sqlstr).Tables[0];
        if ((tbl4.Rows.Count > 0)) {
            foreach (System.Data.DataRow conrow4 in tbl4.Rows) {
                this.proinfo4 = (this.proinfo4 + ("<table border=\'0\' cellpadding=\'0\' cellspacing=\'0\'>" + "<tr><td><a href=\'products_details.aspx?pid=" + conrow4["proid"].ToString() + "\' target=\'_parent\'><img src=\'../uploadfile/product/" + conrow4["propic2"].ToString() + "\' border=\'0\' /></a></td></tr><tr><td><a href=\'products_details.aspx?pid=" + conrow4["proid"].ToString() + "\' target=\'_parent\'>" + conrow4["proname"].ToString() + "</a></td></tr>"));
                this.proinfo4 = (this.proinfo4 + ("<tr><td><p>￥" + (conrow4["proprice1"].ToString() + "</p></td></tr></table>")));
            }
        }
        sqlstr = "select top 6 proid,proname,propic2,proprice1 from DB_Shoppro where  visible=t" +
            "rue and proisshow=true and  proisnews5=true order by proorder,proi" +
            "d desc";
        System.Data.DataTable tbl5;
        tbl5 = access.GreatDs(sqlstr).Tables[0];
        if ((tbl5.Rows.Count > 0)) {
            foreach (System.Data.DataRow conrow5 in tbl5.Rows) {
                this.proinfo5 = (this.proinfo5 + ("<table border=\'0\' cellpadding=\'0\' cellspacing=\'0\'>" + "<tr><td><a href=\'products_details.aspx?pid=" + conrow5["proid"].ToString() + "\' target=\'_parent\'><img src=\'../uploadfile/product/" + conrow5["propic2"].ToString() + "\' border=\'0\' /></a></td></tr><tr><td><a href=\'products_details.aspx?pid=" + conrow5["proid"].ToString() + "\' target=\'_parent\'>" + conrow5["proname"].ToString() + "</a></td></tr>"));
                this.proinfo5 = (this.proinfo5 + ("<tr><td><p>￥" + (conrow5["proprice1"].ToString() + "</p></td></tr></table>")));
            }
        }
    }
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Product tables for the proisnews1 group; proinfo2 to proinfo5 hold the groups with the
    /// matching flag numbers.
    /// </summary>
    public string proinfo1 = "";
    
    public string proinfo2 = "";
    
    public string proinfo3 = "";
    
    public string proinfo4 = "";
    
    public string proinfo5 = "";
}


/// <summary>
///cn_left_about 的类
///</summary>
public class cn_left_about : System.Web.UI.UserControl {
    
    /// <summary>
    /// Has no body, so the control builds no data here.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
    }
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}


/// <summary>
///products_detfrm1 的类
///</summary>
public class cn_products_detfrm1 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// The same pid guard as the other detail frame: without pid, proinfo stays "".
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        if ((!IsPostBack && (Request.QueryString["pid"] != null))) {
            Bind();
        }
    }
    
    /// <summary>
    /// Lays out the products linked to pid through DB_Proxian as td cells with four per row. If
    /// none are linked, a text message is appended instead of cells.
    /// </summary>
    private void Bind() {
        string sqlstr;
        // Number of cells emitted so far, used to break the row after every fourth.
        int i = 0;
        int pid;
        int.TryParse(Request.QueryString["pid"], out pid);
        // DB_Proxian.proid is the requested product and proids is the related product being shown.
        // The join on proids supplies its name, price, type and picture.
        sqlstr = "select DB_Proxian.proids,DB_Shoppro.proname,DB_Shoppro.proprice1,DB_Shoppro.typ" +
            "eid,DB_Shoppro.propic2 from DB_Proxian inner join DB_Shoppro on DB_Shoppro.proi" +
            "d=DB_Proxian.proids where DB_Proxian.proid=" + (pid.ToString() + " ");
        System.Data.DataTable tbl;
        tbl = access.GreatDs(sqlstr).Tables[0];
        if ((tbl.Rows.Count > 0)) {
            foreach (System.Data.DataRow conrow in tbl.Rows) {
                // Each product is one outer td holding a 160 by 160 table with the image, name and
                // price rows.
                this.proinfo = (this.proinfo + "<td><table width=\'160\' height=\'160\' border=\'0\' cellpadding=\'5\' cellspacing=\'0\' class=\'b" +
                        "order_02\'>");
                this.proinfo = (this.proinfo + "<tr><td align=\'center\'>");
                // Both links pass typeid and pid set to proids, so they point to the related
                // product, not to pid.
                this.proinfo = (this.proinfo + ("<a href=products_details.aspx?typeid=" + conrow["typeid"].ToString() + "&pid=" + conrow["proids"].ToString() + " target=\'_parent\'><img src=\'../uploadfile/product/" + conrow["propic2"].ToString() + "\' border=\'0\' /></a>"));
                this.proinfo = (this.proinfo + "</td></tr>");
                this.proinfo = (this.proinfo + (" <tr><td><a href=products_details.aspx?typeid=" + conrow["typeid"].ToString() + "&pid=" + conrow["proids"].ToString() + " target=\'_parent\'>" + conrow["proname"].ToString() + "</a></td></tr>"));
                this.proinfo = (this.proinfo + ("<tr><td>￥" + (conrow["proprice1"].ToString() + "</td></tr>")));
                this.proinfo = (this.proinfo + "</table></td>");
                i = (i + 1);
                // After every fourth cell this closes the row, adds a 5-high spacer spanning 4
                // columns and opens a new row. With 6 products: cells 1 to 4, the break, then
                // cells 5 and 6. With exactly 4 or 8, the string ends just after the opened row.
                if (((i % 4) == 0)) {
                    this.proinfo = (this.proinfo + "</tr><tr><td colspan=4 height=5></td></tr><tr>");
                }
            }
        }
        else {
            this.proinfo = (this.proinfo + "无相关产品!");
        }
    }
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Grid cell markup or the no-products message.
    /// </summary>
    public string proinfo = "";
}


/// <summary>
///prohot2 的类
///</summary>
public class cn_prohot2 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    ///Head1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    
    protected void Page_Load(object sender, System.EventArgs e) {
        if (!IsPostBack) {
            Bind();
        }
    }
    
    /// <summary>
    /// Builds a tab strip and its panels from DB_Shuxinvalue rows with shuxinid 1. Each value gives
    /// one tab cell in classinfo and one div in coninfo. The div holds up to 6 products whose
    /// parameter_1 equals that value's id. One product query runs per value.
    /// </summary>
    private void Bind() {
        string sqlstr;
        string sqltype = "select shuxinvalueid,shuxinname from DB_Shuxinvalue where shuxinid=1";
        System.Data.DataTable tbltype;
        tbltype = access.GreatDs(sqltype).Tables[0];
        int j;
        // 1-based tab index. The same j is used in the tab id clipNumj, the clip_Switch(j)
        // argument and the panel id newsboxj, so the three stay in step.
        j = 1;
        if ((tbltype.Rows.Count > 0)) {
            // One more than the number of tabs: 3 values give counts 4, one past the last j. With
            // no rows counts keeps its default 1.
            this.counts = (tbltype.Rows.Count + 1);
            foreach (System.Data.DataRow conrowtype in tbltype.Rows) {
                // Only the first tab gets class pro_con_title02 and a panel with display:block.
                // Every later panel starts with display:none.
                if ((j == 1)) {
                    this.classinfo = (this.classinfo + ("<td class=\'pro_con_title02\' id=\'clipNum" + j + "\' onMouseOver=\'clip_Switch(" + j + "); return false;\' style=\'cursor:hand;\'>" + conrowtype["shuxinname"].ToString() + "</td>"));
                    this.coninfo = (this.coninfo + ("<div class=\'products\' id=\'newsbox" + j + "\' style=\'display:block;\'>"));
                }
                else {
                    this.classinfo = (this.classinfo + ("<td id=\'clipNum" + j + "\' onMouseOver=\'clip_Switch(" + j + "); return false;\' style=\'cursor:hand;\'>" + conrowtype["shuxinname"].ToString() + "</td>"));
                    this.coninfo = (this.coninfo + ("<div class=\'products\' id=\'newsbox" + j + "\' style=\'display:none;\'>"));
                }
                // Products must also be visible, shown, flagged proisnew4 and have protype 0. They
                // are ordered by proorder and then by the highest proid first.
                sqlstr = ("select top 6 proid,proname,propic2,proprice1 from DB_Shoppro where parameter_" +
                        "1=" + (conrowtype["shuxinvalueid"].ToString() + (" and visible=true and proisshow=true and  proisnew4=true and pr" +
                                "otype=0 order by proorder,proid desc")));
                System.Data.DataTable tbl1;
                tbl1 = access.GreatDs(sqlstr).Tables[0];
                // Same per-product table as the prohot3 groups: image and name linked by pid, then
                // the ￥ price.
                if ((tbl1.Rows.Count > 0)) {
                    foreach (System.Data.DataRow conrow1 in tbl1.Rows) {
                        this.coninfo = (this.coninfo + "<table border=\'0\' cellpadding=\'0\' cellspacing=\'0\'>");
                        this.coninfo = (this.coninfo + ("<tr><td><a href=\'products_details.aspx?pid=" + conrow1["proid"].ToString() + "\' target=\'_parent\'><img src=\'../uploadfile/product/" + conrow1["propic2"].ToString() + "\' border=\'0\' /></a></td></tr><tr><td><a href=\'products_details.aspx?pid=" + conrow1["proid"].ToString() + "\' target=\'_parent\'>" + conrow1["proname"].ToString() + "</a></td></tr>"));
                        this.coninfo = (this.coninfo + ("<tr><td><p>￥" + (conrow1["proprice1"].ToString() + "</p></td></tr>")));
                        this.coninfo = (this.coninfo + "</table>");
                    }
                }
                else {
                    // An empty panel gets a blank 120-high row in place of products.
                    this.coninfo = (this.coninfo + "<table border=\'0\' cellpadding=\'0\' cellspacing=\'0\'>");
                    this.coninfo = (this.coninfo + "<tr><td height=120></td></tr>");
                    this.coninfo = (this.coninfo + "</table>");
                }
                // Always closes the panel div opened above, whether or not products were found.
                this.coninfo = (this.coninfo + "</div>");
                j = (j + 1);
            }
        }
    }
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Tab td cells, one per attribute value, in query order.
    /// </summary>
    public string classinfo = "";
    
    /// <summary>
    /// Panel divs in the same order as the tabs in classinfo.
    /// </summary>
    public string coninfo = "";
    
    /// <summary>
    /// Tab count plus one after Bind, or 1 when there are no values.
    /// </summary>
    public int counts = 1;
}


/// <summary>
///web_01_cn_picbox 的类
///</summary>
public class web_01_cn_picbox : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    ///form1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Has no body; the page builds nothing at load.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
    }
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}

#pragma warning restore 1591
