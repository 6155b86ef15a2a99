/*
 * Renders an ASP.NET page whose result element holds an HTML table of product levels for menu
 * comment settings, with captions taken from a language XML file. Page_Load sets a default session
 * language, opens the MySQL connection and loads the captions, then builds the table on the first
 * request. Page_Unload closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Profile;

using ASP;
using POSMySQL.POSControl;
using MySql.Data.MySqlClient;
using ClsService;
using ClsGenTable;
using pRoMiSeLanguage;

public class MenuCommentSetting_MenuCommentSetting : System.Web.UI.Page, IRequiresSessionState
{
    protected Label Label1;
    protected HtmlGenericControl result;
    protected HtmlForm frmMenuCommentSetting;

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected GlobalParam ApplicationInstance
    {
        get
        {
            return (GlobalParam)this.Context.ApplicationInstance;
        }
    }

    CDBUtil db = new CDBUtil();
    MySqlConnection conn = new MySqlConnection();
    ProductLevelService productLevelService = new ProductLevelService();
    genTable generate = new genTable();
    /// <summary>
    /// Holds three captions that callLanguageXml puts at positions 0 to 2. It must be filled before
    /// createTableMenuCommentSetting passes it to the table generator.
    /// </summary>
    List<String> txtLabel = new List<String>();


    protected void connectDB()
    {
        String DBServer;
        String DBName;

        DBServer = System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString();
        DBName = System.Web.Configuration.WebConfigurationManager.AppSettings["DBName"].ToString();
        conn = db.EstablishConnection(DBServer, DBName);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        //initialize Session language
        if (Session["LangID"] == null)
        {
            // A missing language defaults to 2, so the check below always passes.
            Session["LangID"] = 2;
        }

        if (Session["LangID"] != null)
        {
            int lang = Convert.ToInt32(Session["LangID"]);

            connectDB();
            // Must run before the table is built so that txtLabel is filled.
            callLanguageXml();

            if (!Page.IsPostBack)
            {
                // The table is generated only on non-postback requests.
                result.InnerHtml = createTableMenuCommentSetting(lang);
            }
        }
    }

    protected void Page_Unload(object sender, EventArgs e)
    {
        conn.Close();
    }

    protected String createTableMenuCommentSetting(int lang) {
        int page = 1;
        List<ClsModel.ClsProductLevelModel> productLevelModel = productLevelService.getProductLevel(db, conn, -1);
        
        if (Request.QueryString.Get("page") != null)
        {
            // A missing parameter leaves page at 1. A non-numeric value makes Convert.ToInt32
            // throw FormatException.
            page = Convert.ToInt32(Request.QueryString.Get("page"));
        }

        return generate.createMenuCommentSettingTable(productLevelModel, txtLabel, lang, page);
    }

    protected void callLanguageXml() {
        int lang = Convert.ToInt32(Session["LangID"]);
        String appName = "Language05.xml";
        // Gives the application's physical path followed by \Resources\Language05.xml.
        String xmlPath = Request.PhysicalApplicationPath;
        xmlPath += "\\Resources\\";
        xmlPath += appName;
        List<pRoMiSeLanguage.Language_Data> dataList = pRoMiSeLanguage.pRoMiSeLanguage.ListLangInfo(40008, -1, -1, lang, xmlPath);

        // Entries are read by index: entry 0 labels Label1 and entries 1 to 3 fill txtLabel. Fewer
        // than four entries throws ArgumentOutOfRangeException.
        Label1.Text = dataList[0].Lang;

        txtLabel.Insert(0, dataList[1].Lang);
        txtLabel.Insert(1, dataList[2].Lang);
        txtLabel.Insert(2, dataList[3].Lang);
    }
}
