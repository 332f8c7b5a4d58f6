/*
 * Builds two HTML fragments for a price list page: a grid of category links and one table row per
 * product in the chosen category. On the first request, Page_Load checks the query string and then
 * calls Bind. Bind fills the public strings classstr and prostr, which the page can read. On a
 * postback, or when the query check fails, both strings stay empty.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class cn_pricefrm : System.Web.UI.Page
{

    /// <summary>
    /// Holds the category link cells, including the row breaks; it is filled only by Bind.
    /// </summary>
    public string classstr = "";
    /// <summary>
    /// Holds one complete table row per product, appended in the order returned by proorder.
    /// </summary>
    public string prostr = "";
    protected void Page_Load(object sender, EventArgs e)
    {


        // Runs only on the first request, so postbacks build neither fragment.
        if (!IsPostBack)
        {
            int typeidValue;
            // Both typeid and protype must be present, and typeid must parse as an int; otherwise
            // Bind never runs.
            if (Request.QueryString["typeid"] != null && Request.QueryString["protype"] != null && int.TryParse(Request.QueryString["typeid"], out typeidValue))
            {
                Bind();
            }
        }
    }


    /// <summary>
    /// 绑定类别和产品方法
    /// </summary>
    private void Bind()
    {
        //绑定产品大类
        string sql;
        DataTable dt;
        int k = 0;
        // Ordering by parentid first places every child of 267 before any child of 268, and
        // classorder then sorts within each group.
        sql = "select classid,classname,parentid from DB_Productclass where (parentid=267 or parentid=268) and visible=true order by parentid,classorder asc";
        dt = access.GreatDs(sql).Tables[0];
        if (dt.Rows.Count > 0)
        {
            foreach (DataRow dr in dt.Rows)
            {
                // Children of 268 link with protype=1 and all other rows with protype=0; protype
                // later chooses which detail page the product links open.
                if (dr["parentid"].ToString() == "268")
                {
                    // The current typeid is compared as text with classid, and the matching cell
                    // gets the highlighted background.
                    if (Request.QueryString["typeid"] == dr["classid"].ToString())
                    {
                        classstr = classstr + "<td height='25' bgcolor='#00CCCC'>&nbsp;<a href='pricefrm.aspx?typeid=" + dr["classid"].ToString() + "&protype=1' class='black_title'>" + dr["classname"].ToString() + "</a></td>";
                    }
                    else
                    {
                        classstr = classstr + "<td height='25' bgcolor='#ffffff'>&nbsp;<a href='pricefrm.aspx?typeid=" + dr["classid"].ToString() + "&protype=1' class='black_title'>" + dr["classname"].ToString() + "</a></td>";
                    }
                }
                else
                {
                    if (Request.QueryString["typeid"] == dr["classid"].ToString())
                    {
                        classstr = classstr + "<td height='25' bgcolor='#00CCCC'>&nbsp;<a href='pricefrm.aspx?typeid=" + dr["classid"].ToString() + "&protype=0' class='black_title'>" + dr["classname"].ToString() + "</a></td>";
                    }
                    else
                    {
                        classstr = classstr + "<td height='25' bgcolor='#ffffff'>&nbsp;<a href='pricefrm.aspx?typeid=" + dr["classid"].ToString() + "&protype=0' class='black_title'>" + dr["classname"].ToString() + "</a></td>";
                    }
                }
                // k counts the cells written; after every eighth cell the row is closed and a new
                // one opened. For example, 19 categories put row breaks after cells 8 and 16,
                // leaving 3 cells in the last row.
                k++;
                if (k % 8 == 0)
                {
                    classstr += "</tr><tr>";

                }

            }
            // Pads the last row with one spanning cell: with 19 cells, 19 % 8 = 3, so colspan is
            // 5. When the count is a multiple of 8, no padding is added, and the row opened after
            // the last break remains.
            if (k % 8 != 0)
            {
                classstr = classstr + "<td colspan=" + (8 - k % 8) + " bgcolor='#ffffff'>&nbsp;</td>";

            }
        }
        // The string returned here is inserted unchanged into the IN list of the product query
        // below.
        string classids = re.returntype(Request.QueryString["typeid"], Request.QueryString["typeid"], "1");//返回该类别下的子类
        sql = "select proid,typeid,proname,proprice1,proisp,promsg,prokey,promark,propic2 from DB_Shoppro where visible=true and proisshow=true and typeid in (" + classids + ") order by proorder";//返回类别下的产品
        dt = access.GreatDs(sql).Tables[0];
        if (dt.Rows.Count > 0)
        {
            foreach (DataRow dr in dt.Rows)
            {
                prostr += "<tr>";
                // A true proisp shows the red on-sale label; otherwise the out-of-stock label is
                // shown.
                if (Convert.ToBoolean(dr["proisp"]))
                {
                    prostr += "<td align='right' class='text_red'>（在售）</td>";
                }
                else
                {
                    prostr += "<td align='right'>（缺货）</td>";
                }
                // The cell id pn+proid and the hidden div id p+proid form a pair, and the
                // mouseover passes the cell and the div id to showTrendtd.
                prostr += "<td id='pn" + dr["proid"].ToString() + "' onmouseOver=showTrendtd(this,'p" + dr["proid"].ToString() + "');>";
                prostr += "<div id='p" + dr["proid"].ToString() + "' style='DISPLAY: none; Z-INDEX: 100; POSITION: relative'>";
                // A protype of "1" points the image link to products_details02.aspx; any other
                // value points it to products_details.aspx.
                if (Request.QueryString["protype"] == "1")
                {
                    // An empty propic2 builds the image path under the banner folder, and a
                    // non-empty one builds it under the product folder.
                    if (dr["propic2"].ToString() == "")
                    {
                        prostr += "<a href='products_details02.aspx?typeid=" + dr["typeid"].ToString() + "&pid=" + dr["proid"].ToString() + "' target=_blank><IMG alt='" + dr["proname"].ToString() + "' src='../uploadfile/banner/" + dr["propic2"].ToString() + "' /> </a>";

                    }
                    else
                    {
                        prostr += "<a href='products_details02.aspx?typeid=" + dr["typeid"].ToString() + "&pid=" + dr["proid"].ToString() + "' target=_blank><IMG alt='" + dr["proname"].ToString() + "' src='../uploadfile/product/" + dr["propic2"].ToString() + "' /></a>";

                    }
                }
                else
                {
                    if (dr["propic2"].ToString() == "")
                    {
                        prostr += "<a href='products_details.aspx?typeid=" + dr["typeid"].ToString() + "&pid=" + dr["proid"].ToString() + "' target=_blank><IMG alt='" + dr["proname"].ToString() + "' src='../uploadfile/banner/" + dr["propic2"].ToString() + "' /> </a>";
                    }
                    else
                    {
                        prostr += "<a href='products_details.aspx?typeid=" + dr["typeid"].ToString() + "&pid=" + dr["proid"].ToString() + "' target=_blank><IMG alt='" + dr["proname"].ToString() + "' src='../uploadfile/product/" + dr["propic2"].ToString() + "' /></a>";
                    }
                }
                prostr += "</div>";

                // Applies the same protype choice to the text link, whose title and text both show
                // proname.
                if (Request.QueryString["protype"] == "1")
                {
                    prostr += "<a title='" + dr["proname"].ToString() + "' href='products_details02.aspx?typeid=" + dr["typeid"].ToString() + "&pid=" + dr["proid"].ToString() + "' target=_blank>" + dr["proname"].ToString() + "</a> ";
                }
                else
                {
                    prostr += "<a title='" + dr["proname"].ToString() + "' href='products_details.aspx?typeid=" + dr["typeid"].ToString() + "&pid=" + dr["proid"].ToString() + "' target=_blank>" + dr["proname"].ToString() + "</a> ";
                }
                prostr += "</td>";
                // The price is printed as stored, prefixed with ￥ and followed by 元.
                prostr += "<td align='left'><span class='text_red'>￥" + dr["proprice1"].ToString() + "</span>元</td>";
                prostr += "<td align='left'>" + dr["promark"].ToString() + "</td>";
                prostr += "<td align='left'>" + dr["promsg"].ToString() + "</td>";
                prostr += "</tr>";


            }
        }

    }
}
