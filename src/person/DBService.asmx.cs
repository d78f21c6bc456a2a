/*
 * An ASMX web service whose web methods run SQL Server queries through SqlClient and return each
 * result as one concatenated string, with every column value passed through
 * HttpUtility.HtmlEncode. Each method opens its own SqlConnection in a using declaration, so
 * nothing is shared between calls. Several methods nest calls that open further connections:
 * GetCityInfo calls GetSubjeck per row, GetSubjectDetail calls GetSubjectCount and GetUserDetail,
 * and GetUserInfo, GetUserInfoFk and GetUserInfoFkFilter start from GetUserDetail. Lookup values
 * reach the SQL text either as @-named parameters or spliced in after EscapeSqlText doubles their
 * single quotes.
 */
using System;

using System.Data.SqlClient;
using System.Data;
using System.Web;
using a = ACDWqEkIJ7PZO.a;

namespace person {
/// <summary>
/// The class declares no fields, so each request is independent and the empty constructor sets
/// nothing up; ASMX exposes only the methods carrying WebMethod as service operations.
/// </summary>
[System.Web.Services.WebService(Namespace="http://tempuri.org/")]
[System.Web.Services.WebServiceBinding(ConformsTo=System.Web.Services.WsiProfiles.BasicProfile1_1)]
public class WebService:System.Web.Services.WebService {
    public WebService() {
    }
    /// <summary>
    /// Builds the text for one city by appending, per row, a fixed piece, one HTML-encoded column
    /// and the GetSubjeck result for that row's subject and the same city.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetCityInfo(string City) {
        //Create a database connection and command object
        string str = null;
        using System.Data.SqlClient.SqlConnection myConnection = DB.createConn();
        // The connection is opened before Fill, so Fill leaves it open; the using declaration
        // disposes it when the method returns.
        myConnection.Open();
        // City is not bound as a parameter: it is spliced between two a.i results after
        // EscapeSqlText doubles its quotes, e.g. "Xi'an" becomes "Xi''an".
        string strSql = a.i("UwBFAEwARQBDAFQAIABYVOVde3yLVywAIAANZ6FSDVTweSwAIABTAHUAYgBqAGUAYwB0AEkARAAgAEYAUgBPAE0AIABWAEkARQBXADEAIABHAFIATwBVAFAAIABCAFkAIABYVOVde3yLVywAIAANZ6FSDVTweSwAIABTAHUAYgBqAGUAYwB0AEkARAAgAEgAQQBWAEkATgBHACAAKABYVOVde3yLVyAAPQAnAA==") + EscapeSqlText(City) + a.i("JwApAA==");
        System.Data.SqlClient.SqlDataAdapter MyCommand = new System.Data.SqlClient.SqlDataAdapter(strSql, myConnection);
        //Create a dataset object and fill with data adapter
        System.Data.DataSet ds = new System.Data.DataSet();
        // Fill names the table with an a.i result, but the loop reads Tables[0], so that name is
        // never used again.
        MyCommand.Fill(ds, a.i("dgBpAGUAdwAxAA=="));
        // Each row triggers a GetSubjeck call that opens its own connection, so a result of N rows
        // costs N further connections and queries.
        foreach (System.Data.DataRow row in ds.Tables[0].Rows) {
            str = str + a.i("PABCAFIAPgAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0APABCAFIAPgA=");
            str = str + a.i("PABCAFIAPgANZ6FSDVTweToAIAA=") + HttpUtility.HtmlEncode(row[a.i("DWehUg1U8Hk=")].ToString());
            str = str + a.i("") + GetSubjeck(row[a.i("UwB1AGIAagBlAGMAdABJAEQA")].ToString(), City);
        }
        // str starts as null and string concatenation treats null as empty, so no rows returns
        // null, while any row yields a non-null string.
        return str;
    }

    private string GetSubjeck(string subjectId, string city) {
        string count = a.i("MAA=");
        using System.Data.SqlClient.SqlConnection conn = DB.createConn();
        conn.Open();
        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(a.i("cwBlAGwAZQBjAHQAIABzAHUAbQAoAEMAbwB1AG4AdAApACAAZgByAG8AbQAgAHYAaQBlAHcAMQAgAHcAaABlAHIAZQAgACAAUwB1AGIAagBlAGMAdABJAEQAPQA=") + "@SubjectID" + a.i("IABhAG4AZAAgAFhU5V17fItXPQAnAA==") + EscapeSqlText(city) + a.i("JwA="), conn);
        cmd.Parameters.AddWithValue("@SubjectID", subjectId);
        System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();
        if (reader.Read()) {
            count = reader[0].ToString();
        }
        return count;
    }

    private string GetSubjectCount(string subjectId) {
        string count = a.i("MAA=");
        using System.Data.SqlClient.SqlConnection conn = DB.createConn();
        conn.Open();
        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(a.i("cwBlAGwAZQBjAHQAIABzAHUAbQAoAEMAbwB1AG4AdAApACAAZgByAG8AbQAgAHYAaQBlAHcAMQAgAHcAaABlAHIAZQAgACAAIABTAHUAYgBqAGUAYwB0AEkARAA9AA==") + "@SubjectID", conn);
        cmd.Parameters.AddWithValue("@SubjectID", subjectId);
        System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();
        if (reader.Read()) {
            count = reader[0].ToString();
        }
        return count;
    }

    /// <summary>
    /// Builds a subject report in three steps: the GetSubjectCount result, a header block from the
    /// first matching row, then one block per row with that row's user details.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetSubjectDetail(string SubjectID) {
        //Create a database connection and command object
        string str = null;
        using System.Data.SqlClient.SqlConnection conn = DB.createConn();
        conn.Open();
        // One command text serves both the reader and the adapter below, so each of them must bind
        // @SubjectID separately.
        string strSql = a.i("cwBlAGwAZQBjAHQAIAAqACAAZgByAG8AbQAgAHYAaQBlAHcAMQAgAHcAaABlAHIAZQAgACAAUwB1AGIAagBlAGMAdABJAEQAPQA=") + "@SubjectID";
        // The count comes first in the output and uses its own connection, so it is fetched while
        // conn is open but idle.
        str = str + a.i("") + GetSubjectCount(SubjectID);
        System.Data.SqlClient.SqlCommand MyCommand = new System.Data.SqlClient.SqlCommand(strSql, conn);
        MyCommand.Parameters.AddWithValue("@SubjectID", SubjectID);
        System.Data.SqlClient.SqlDataReader myReader = MyCommand.ExecuteReader();
        // Only the first row feeds the header; further rows are ignored here and handled by the
        // adapter loop.
        if (myReader.Read()) {
            str = str + a.i("PABCAFIAPgAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0APABCAFIAPgA=");
            str = str + a.i("PABCAFIAPgAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0APABCAFIAPgA=");
            str = str + a.i("PABCAFIAPgBAYl5cJ1l7fDoAIAA=") + HttpUtility.HtmlEncode(myReader[a.i("QGJeXCdZe3w=")].ToString());
            str = str + a.i("IAAgACAAIAANZ6FSDVTweToAIAA=") + HttpUtility.HtmlEncode(myReader[a.i("DWehUg1U8Hk=")].ToString());
            str = str + a.i("IAAgACAAIADbjyeN9mX0lToAIAA=") + HttpUtility.HtmlEncode(myReader[a.i("248njfZl9JU=")].ToString());
            str = str + a.i("IAAgACAAIACTXlhbcGU6ACAA") + HttpUtility.HtmlEncode(myReader[a.i("k15YW3Bl")].ToString());
            str = str + a.i("PABCAFIAPgAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0APABCAFIAPgA=");
        }
        // The reader must be closed before Fill reuses conn, because a SqlConnection without
        // multiple active result sets allows only one open reader and Fill would throw otherwise.
        myReader.Close();
        // This adapter builds a fresh SelectCommand, so the parameter added to MyCommand does not
        // carry over and is added again.
        System.Data.SqlClient.SqlDataAdapter MyCommand1 = new System.Data.SqlClient.SqlDataAdapter(strSql, conn);
        MyCommand1.SelectCommand.Parameters.AddWithValue("@SubjectID", SubjectID);
        System.Data.DataSet ds = new System.Data.DataSet();
        MyCommand1.Fill(ds, a.i("dgBpAGUAdwAxAA=="));
        foreach (System.Data.DataRow row in ds.Tables[0].Rows) {
            str = str + a.i("PABCAFIAPgAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0APABCAFIAPgA=");
            // C# reads the left-hand str before the inner assignment runs, so the value stored is
            // the previous text followed by the GetUserDetail result.
            str = str + (str = GetUserDetail(row[a.i("VQBzAGUAcgBJAEQA")].ToString()));
            str = str + a.i("LQAtAC0ALY1wTg1noVJwZc+RIAA6ACAA") + HttpUtility.HtmlEncode(row[a.i("")].ToString());
        }
        return str;
    }

    //通过用户ID得到用户的信息
    [System.Web.Services.WebMethod]
    public string GetUserDetail(string UserID) {
        //Create a database connection and command object
        string str = null;
        using System.Data.SqlClient.SqlConnection myConnection = DB.createConn();
        // Returns null when no user row matches; otherwise it builds a one-user string from the
        // first row's HTML-encoded fields, and other methods use it as their opening block.
        myConnection.Open();
        System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(a.i("cwBlAGwAZQBjAHQAIAAqACAAZgByAG8AbQAgAHQAYgBsAFUAcwBlAHIAIAB3AGgAZQByAGUAIAAgAFUAcwBlAHIASQBEAD0A") + "@UserID", myConnection);
        myCommand.Parameters.AddWithValue("@UserID", UserID);
        System.Data.SqlClient.SqlDataReader myReader = myCommand.ExecuteReader();
        // Only the first row is read even if several match @UserID.
        if (myReader.Read()) {
            str = a.i("KHU3Yg1UOgA=") + HttpUtility.HtmlEncode(myReader[a.i("VQBzAGUAcgBOAGEAbQBlAA==")].ToString());
            str = str + a.i("IAAgACAAJ2ArUjoA") + HttpUtility.HtmlEncode(myReader[a.i("J2ArUg==")].ToString());
            str = str + a.i("IAAgACAAdF6EnzoA") + HttpUtility.HtmlEncode(myReader[a.i("dF6Enw==")].ToString());
            str = str + a.i("IAAgACAAQGJeXGxR+FM6AA==") + HttpUtility.HtmlEncode(myReader[a.i("QGJeXGxR+FM=")].ToString());
            str = str + a.i("IAAgACAATIChUjoA") + HttpUtility.HtmlEncode(myReader[a.i("TIChUg==")].ToString());
            str = str + a.i("") + HttpUtility.HtmlEncode(myReader[a.i("")].ToString());
            // The reader is closed only inside this branch; with no row, disposing the connection
            // at the end of the method releases it.
            str = str + a.i("PABCAFIAPgA8AGIAcgA+AEMAYQBzAGUAhHbhT29gOgA8AGIAcgA+AA==");
            myReader.Close();
        }
        return str;
    }

    [System.Web.Services.WebMethod]
    public string GetUserInfo(string UserID) {
        //Create a database connection and command object
        string str = null;
        using System.Data.SqlClient.SqlConnection myConnection = DB.createConn();
        myConnection.Open();
        // GetUserDetail opens a second connection while myConnection stays open, so each call
        // briefly holds two connections.
        str = GetUserDetail(UserID);
        string strSql = a.i("cwBlAGwAZQBjAHQAIAAqACAAZgByAG8AbQAgAHYAaQBlAHcAMQAgAHcAaABlAHIAZQAgACAAVQBzAGUAcgBJAEQAPQA=") + "@UserID";
        System.Data.SqlClient.SqlDataAdapter MyCommand = new System.Data.SqlClient.SqlDataAdapter(strSql, myConnection);
        // The adapter was built from plain text, so the parameter is attached through
        // SelectCommand, which the constructor created.
        MyCommand.SelectCommand.Parameters.AddWithValue("@UserID", UserID);
        //Create a dataset object and fill with data adapter
        System.Data.DataSet ds = new System.Data.DataSet();
        MyCommand.Fill(ds, a.i("dgBpAGUAdwAxAA=="));
        foreach (System.Data.DataRow row in ds.Tables[0].Rows) {
            str = str + a.i("PABCAFIAPgAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0APABCAFIAPgA=");
            str = str + a.i("PABCAFIAPgAgAA==") + HttpUtility.HtmlEncode(row[a.i("QGJeXCdZe3w=")].ToString());
            str = str + a.i("LQAtAC0AIAA=") + HttpUtility.HtmlEncode(row[a.i("DWehUg1U8Hk=")].ToString());
            str = str + a.i("LQAtAC0AIAA=") + HttpUtility.HtmlEncode(row[a.i("9048aA==")].ToString());
            str = str + a.i("Q1EtAC0ALQAtjXBOcGXPkToAIAA=") + HttpUtility.HtmlEncode(row[a.i("")].ToString());
            str = str + a.i("LQAtAC0ApE4TZvdOPGg6ACAA") + HttpUtility.HtmlEncode(row[a.i("")].ToString());
            str = str + a.i("Q1EtAC0ALQC3g5dfTIChUjoAIAA=") + HttpUtility.HtmlEncode(row[a.i("t4OXX0yAoVI=")].ToString());
            str = str + a.i("LQAtAC0ALY1wTuVlH2c6ACAA") + HttpUtility.HtmlEncode(row[a.i("aQBzAEQAYQB0AGUA")].ToString());
        }
        return str;
    }
    [System.Web.Services.WebMethod]
    //通过用户ID得到外键用户的信息
    public string GetUserInfoFk(string UserID) {
        //Create a database connection and command object
        string str = null;
        using System.Data.SqlClient.SqlConnection myConnection = DB.createConn();
        myConnection.Open();
        str = GetUserDetail(UserID);
        string strSql = a.i("cwBlAGwAZQBjAHQAIAAqACAAZgByAG8AbQAgAHYAaQB3AEMAYQBzAGUAIAB3AGgAZQByAGUAIAAgAFUAcwBlAHIASQBEAD0A") + "@UserID" + a.i("IABvAHIAIABFAG4AZwBpAG4AZQBlAHIAVQBzAGUAcgBJAEQAPQA=") + "@UserID" + a.i("IABvAHIAIABjAHUAcgByAHQAVQBzAGUAcgBJAEQAPQA=") + "@UserID" + a.i("IABvAHIAIABCAGEAYwBrAFUAcABFAG4AZwBpAG4AZQBlAHIAVQBzAGUAcgBJAEQAPQA=") + "@UserID";
        System.Data.SqlClient.SqlDataAdapter MyCommand = new System.Data.SqlClient.SqlDataAdapter(strSql, myConnection);
        MyCommand.SelectCommand.Parameters.AddWithValue("@UserID", UserID);
        //Create a dataset object and fill with data adapter
        System.Data.DataSet ds = new System.Data.DataSet();
        // The table name comes from a.i with empty input and is not used, since the loop reads
        // Tables[0].
        MyCommand.Fill(ds, a.i(""));
        foreach (System.Data.DataRow row in ds.Tables[0].Rows) {
            // Each row opens with an HTML-encoded UserName between fixed pieces, then the
            // remaining columns follow in a fixed order.
            str = str + a.i("PABCAFIAPgA8AEIAUgA+ADwAQgBSAD4ALQAtAC0ALQAtAFhU5V0NVPB5IAA=") + HttpUtility.HtmlEncode(row[a.i("VQBzAGUAcgBOAGEAbQBlAA==")].ToString()) + a.i("LQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0APABCAFIAPgA=");
            str = str + a.i("IAA=") + HttpUtility.HtmlEncode(row[a.i("QGJeXCdZe3w=")].ToString());
            str = str + a.i("LQAtAC0AIAA=") + HttpUtility.HtmlEncode(row[a.i("")].ToString());
            str = str + a.i("") + HttpUtility.HtmlEncode(row[a.i("RQBVAHMAZQByAE4AYQBtAGUA")].ToString());
            str = str + a.i("LQAtAC0ALQBAYl5cbFH4UzoAIAA=") + HttpUtility.HtmlEncode(row[a.i("QGJeXGxR+FM=")].ToString());
            str = str + a.i("LQAtAC0ATIChUjoAIAA=") + HttpUtility.HtmlEncode(row[a.i("TIChUg==")].ToString());
            str = str + a.i("UgBlAHEAdQBlAHMAdABEAGUAcwBjAHIAaQBwAHQAaQBvAG4AIAA=") + HttpUtility.HtmlEncode(row[a.i("UgBlAHEAdQBlAHMAdABEAGUAcwBjAHIAaQBwAHQAaQBvAG4A")].ToString()) + a.i("PABCAFIAPgA=");
            str = str + a.i("") + HttpUtility.HtmlEncode(row[a.i("")].ToString()) + a.i("PABCAFIAPgA=");
            str = str + a.i("") + HttpUtility.HtmlEncode(row[a.i("")].ToString()) + a.i("PABCAFIAPgA=");
            str = str + a.i("UwBvAHUAcgBjAGUAIAA=") + HttpUtility.HtmlEncode(row[a.i("UwBvAHUAcgBjAGUA")].ToString()) + a.i("PABCAFIAPgA=");
            str = str + a.i("UAByAGkAbwByAGkAdAB5ACAA") + HttpUtility.HtmlEncode(row[a.i("UAByAGkAbwByAGkAdAB5AA==")].ToString()) + a.i("PABCAFIAPgA=");
            str = str + a.i("UwB0AGEAdAB1AHMAIAA=") + HttpUtility.HtmlEncode(row[a.i("UwB0AGEAdAB1AHMA")].ToString()) + a.i("PABCAFIAPgA=");
            str = str + a.i("J2ArUiAA") + HttpUtility.HtmlEncode(row[a.i("J2ArUg==")].ToString());
            str = str + a.i("LQAtAC0AWFTlXXt8i1c6ACAA") + HttpUtility.HtmlEncode(row[a.i("")].ToString());
            str = str + a.i("LQAtAC0A9mX0lToAIAA=") + HttpUtility.HtmlEncode(row[a.i("aQBzAEQAYQB0AGUA")].ToString());
        }
        return str;
    }
    //带有两个关键字的按外键得到信息筛
    public string GetUserInfoFkFilter(string UserID, string Cid, string subID) {
        //Create a database connection and command object
        string str = null;
        using System.Data.SqlClient.SqlConnection myConnection = DB.createConn();
        // This method has no WebMethod attribute, so ASMX does not expose it as an operation; it
        // narrows the GetUserInfoFk style query by Cid and subID and appends one block per row
        // after the GetUserDetail text.
        myConnection.Open();
        str = GetUserDetail(UserID);
        // The default text splices escaped Cid and binds @SubID and the repeated @UserID; Cid is
        // the only caller value that is not a parameter.
        string strSql = a.i("cwBlAGwAZQBjAHQAIAAqACAAZgByAG8AbQAgAHYAaQB3AEMAYQBzAGUAIAB3AGgAZQByAGUAIAAgAEBiXlwnWXt8PQAnAA==") + EscapeSqlText(Cid) + a.i("JwAgAGEAbgBkACAAUwB1AGIAQwBhAHQAZQBnAG8AcgB5AEkARAAgAD0A") + "@SubID" + a.i("IAAgAGEAbgBkACAAIAAoAFUAcwBlAHIASQBEAD0A") + "@UserID" + a.i("IABvAHIAIABFAG4AZwBpAG4AZQBlAHIAVQBzAGUAcgBJAEQAPQA=") + "@UserID" + a.i("IABvAHIAIABjAHUAcgByAHQAVQBzAGUAcgBJAEQAPQA=") + "@UserID" + a.i("IABvAHIAIABCAGEAYwBrAFUAcABFAG4AZwBpAG4AZQBlAHIAVQBzAGUAcgBJAEQAPQA=") + "@UserID" + a.i("KQA=");
        // When subID equals the a.i("MAA=") value, the text is rebuilt from other a.i pieces whose
        // plain placeholders are only @UserID.
        if (subID == a.i("MAA=")) {
            strSql = a.i("cwBlAGwAZQBjAHQAIAAqACAAZgByAG8AbQAgAHYAaQB3AEMAYQBzAGUAIAB3AGgAZQByAGUAIAAgAEBiXlwnWXt8PQAnAA==") + EscapeSqlText(Cid) + a.i("JwAgAGEAbgBkACAAKAAgAFUAcwBlAHIASQBEAD0A") + "@UserID" + a.i("IABvAHIAIABFAG4AZwBpAG4AZQBlAHIAVQBzAGUAcgBJAEQAPQA=") + "@UserID" + a.i("IABvAHIAIABjAHUAcgByAHQAVQBzAGUAcgBJAEQAPQA=") + "@UserID" + a.i("IABvAHIAIABCAGEAYwBrAFUAcABFAG4AZwBpAG4AZQBlAHIAVQBzAGUAcgBJAEQAPQA=") + "@UserID" + a.i("KQA=");
        }
        System.Data.SqlClient.SqlDataAdapter MyCommand = new System.Data.SqlClient.SqlDataAdapter(strSql, myConnection);
        // Both parameters are added whichever text was chosen, so @SubID is supplied even when the
        // replacement text does not splice it in.
        MyCommand.SelectCommand.Parameters.AddWithValue("@SubID", subID);
        MyCommand.SelectCommand.Parameters.AddWithValue("@UserID", UserID);
        //Create a dataset object and fill with data adapter
        System.Data.DataSet ds = new System.Data.DataSet();
        MyCommand.Fill(ds, a.i(""));
        foreach (System.Data.DataRow row in ds.Tables[0].Rows) {
            str = str + a.i("PABCAFIAPgA8AEIAUgA+ADwAQgBSAD4ALQAtAC0ALQAtAFhU5V0NVPB5IAA=") + HttpUtility.HtmlEncode(row[a.i("VQBzAGUAcgBOAGEAbQBlAA==")].ToString()) + a.i("LQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0APABCAFIAPgA=");
            str = str + a.i("IAA=") + HttpUtility.HtmlEncode(row[a.i("QGJeXCdZe3w=")].ToString());
            str = str + a.i("LQAtAC0AIAA=") + HttpUtility.HtmlEncode(row[a.i("")].ToString());
            str = str + a.i("") + HttpUtility.HtmlEncode(row[a.i("RQBVAHMAZQByAE4AYQBtAGUA")].ToString());
            str = str + a.i("LQAtAC0ALQBAYl5cbFH4UzoAIAA=") + HttpUtility.HtmlEncode(row[a.i("QGJeXGxR+FM=")].ToString());
            str = str + a.i("LQAtAC0ATIChUjoAIAA=") + HttpUtility.HtmlEncode(row[a.i("TIChUg==")].ToString());
            str = str + a.i("UgBlAHEAdQBlAHMAdABEAGUAcwBjAHIAaQBwAHQAaQBvAG4AIAA=") + HttpUtility.HtmlEncode(row[a.i("UgBlAHEAdQBlAHMAdABEAGUAcwBjAHIAaQBwAHQAaQBvAG4A")].ToString()) + a.i("PABCAFIAPgA=");
            str = str + a.i("") + HttpUtility.HtmlEncode(row[a.i("")].ToString()) + a.i("PABCAFIAPgA=");
            str = str + a.i("") + HttpUtility.HtmlEncode(row[a.i("")].ToString()) + a.i("PABCAFIAPgA=");
            str = str + a.i("UwBvAHUAcgBjAGUAIAA=") + HttpUtility.HtmlEncode(row[a.i("UwBvAHUAcgBjAGUA")].ToString()) + a.i("PABCAFIAPgA=");
            str = str + a.i("UAByAGkAbwByAGkAdAB5ACAA") + HttpUtility.HtmlEncode(row[a.i("UAByAGkAbwByAGkAdAB5AA==")].ToString()) + a.i("PABCAFIAPgA=");
            str = str + a.i("UwB0AGEAdAB1AHMAIAA=") + HttpUtility.HtmlEncode(row[a.i("UwB0AGEAdAB1AHMA")].ToString()) + a.i("PABCAFIAPgA=");
            str = str + a.i("J2ArUiAA") + HttpUtility.HtmlEncode(row[a.i("J2ArUg==")].ToString());
            str = str + a.i("LQAtAC0AWFTlXXt8i1c6ACAA") + HttpUtility.HtmlEncode(row[a.i("")].ToString());
            str = str + a.i("LQAtAC0A9mX0lToAIAA=") + HttpUtility.HtmlEncode(row[a.i("aQBzAEQAYQB0AGUA")].ToString());
        }
        return str;
    }

    /// <summary>
    /// Its command text and parameter match GetSubjectCount's exactly, so for the same subjectId
    /// both return the same value: the first column of the first row, or the a.i("MAA=") value when
    /// there is no row.
    /// </summary>
    private string GetSubjectSum(string subjectId) {
        string count = a.i("MAA=");
        using System.Data.SqlClient.SqlConnection conn = DB.createConn();
        conn.Open();
        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(a.i("cwBlAGwAZQBjAHQAIABzAHUAbQAoAEMAbwB1AG4AdAApACAAZgByAG8AbQAgAHYAaQBlAHcAMQAgAHcAaABlAHIAZQAgACAAIABTAHUAYgBqAGUAYwB0AEkARAA9AA==") + "@SubjectID", conn);
        cmd.Parameters.AddWithValue("@SubjectID", subjectId);
        System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();
        if (reader.Read()) {
            count = reader[0].ToString();
        }
        return count;
    }

    /// <summary>
    /// Builds a case listing for one subcategory, optionally narrowed by sT and sD; the same suffix
    /// goes on the count queries and the main query, so the counts and rows stay filtered alike.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetCase(string SubCategoryID, string sT, string sD) {
        //Create a database connection and command object
        string str = null;
        using System.Data.SqlClient.SqlConnection myConnection = DB.createConn();
        myConnection.Open();
        DB DB1 = new DB();
        // SubCategoryID is quoted rather than bound here: "7" becomes "'7'", and null becomes "''"
        // because concatenating null gives an empty string.
        string ID = DB1.GetSql(a.i("cwBlAGwAZQBjAHQAIAAqACAAZgByAG8AbQAgAHYAaQB3AEMAYQB0AGUAZwBvAHIAeQAgAHcAaABlAHIAZQAgAGkAZAA9AA==") + QuoteSqlText(SubCategoryID), a.i(""), a.i("QGJeXCdZe3w="));
        string strSql = "";
        // Appending "" turns a null sT into "", so both null and empty sT skip the filter and
        // leave strSql empty.
        if (sT + "" != "") {
            // sT and sD are escaped and spliced in; sD is not checked, and a null sD turns into an
            // empty string through EscapeSqlText's null result.
            strSql = a.i("IABhAG4AZAAgACgAaQBzAGQAYQB0AGUAIABiAGUAdAB3AGUAZQBuACAAIAAnAA==") + EscapeSqlText(sT) + a.i("JwAgAGEAbgBkACAAIAAnAA==") + EscapeSqlText(sD) + a.i("JwApAA==");
            str = str + a.i("") + HttpUtility.HtmlEncode(sT) + a.i("LQAtAC0ALQAtAC0AIAA=") + HttpUtility.HtmlEncode(sD) + "";
        } else {
            str = str + a.i("");
        }
        // ID, the first DB1.GetSql result, is escaped and spliced into a second lookup whose text
        // ends with the optional strSql suffix.
        str = str + a.i("PABCAFIAPgAnWXt8DVTweS0ALQAtAC0ALQAgAA==") + HttpUtility.HtmlEncode(ID) + a.i("") + DB1.GetSql(a.i("cwBlAGwAZQBjAHQAIABjAG8AdQBuAHQAKAAxACkAIABhAHMAIAAnADEAJwAgAGYAcgBvAG0AIAB2AGkAdwBDAGEAcwBlACAAdwBoAGUAcgBlACAAQGJeXCdZe3w9ACcA") + EscapeSqlText(ID) + a.i("JwA=") + strSql, a.i(""), a.i("MQA=")) + a.i("Kk48AEIAUgA+AA==");
        // The main query binds SubCategoryID as a parameter but still ends with the spliced strSql
        // suffix.
        string sql = a.i("cwBlAGwAZQBjAHQAIAAqACAAZgByAG8AbQAgAHYAaQB3AEMAYQBzAGUAIAB3AGgAZQByAGUAIAAgAFMAdQBiAEMAYQB0AGUAZwBvAHIAeQBJAEQAPQA=") + "@SubCategoryID" + strSql;
        System.Data.SqlClient.SqlDataAdapter MyCommand = new System.Data.SqlClient.SqlDataAdapter(sql, myConnection);
        MyCommand.SelectCommand.Parameters.AddWithValue("@SubCategoryID", SubCategoryID);
        //Create a dataset object and fill with data adapter
        System.Data.DataSet ds = new System.Data.DataSet();
        MyCommand.Fill(ds, a.i(""));
        // With no rows the method returns the a.i("") result and drops the header text already
        // built in str.
        if (ds.Tables[0].Rows.Count == 0) {
            return a.i("");
        }
        // Reading Rows[0] is safe only because the empty case returned above.
        str = str + a.i("PABCAFIAPgBQW3t8e3wNVPB5LQAtAC0ALQAtACAA") + HttpUtility.HtmlEncode(ds.Tables[0].Rows[0][a.i("")].ToString()) + a.i("") + DB1.GetSql(a.i("cwBlAGwAZQBjAHQAIABjAG8AdQBuAHQAKAAxACkAIABhAHMAIAAnADEAJwAgAGYAcgBvAG0AIAB2AGkAdwBDAGEAcwBlACAAdwBoAGUAcgBlACAAUwB1AGIAQwBhAHQAZQBnAG8AcgB5AEkARAA9AA==") + QuoteSqlText(SubCategoryID) + "" + strSql, a.i(""), a.i("MQA=")) + a.i("Kk48AEIAUgA+AA==");
        // Each row adds a block of HTML-encoded columns; the final piece closes each block before
        // the next row.
        foreach (System.Data.DataRow row in ds.Tables[0].Rows) {
            str = str + a.i("PABCAFIAPgBYVOVdDVTweS0ALQAtAC0ALQAgAA==") + HttpUtility.HtmlEncode(row[a.i("VQBzAGUAcgBOAGEAbQBlAA==")].ToString());
            str = str + a.i("PABCAFIAPgAgAA==") + HttpUtility.HtmlEncode(row[a.i("QGJeXCdZe3w=")].ToString());
            str = str + a.i("LQAtAC0AIAA=") + HttpUtility.HtmlEncode(row[a.i("")].ToString());
            str = str + a.i("") + HttpUtility.HtmlEncode(row[a.i("RQBVAHMAZQByAE4AYQBtAGUA")].ToString());
            str = str + a.i("LQAtAC0ALQBAYl5cbFH4UzoAIAA=") + HttpUtility.HtmlEncode(row[a.i("QGJeXGxR+FM=")].ToString());
            str = str + a.i("LQAtAC0ATIChUjoAIAA=") + HttpUtility.HtmlEncode(row[a.i("TIChUg==")].ToString());
            str = str + a.i("LQAtAC0AWFTlXXt8i1c6ACAA") + HttpUtility.HtmlEncode(row[a.i("")].ToString());
            str = str + a.i("LQAtAC0A9mX0lToAIAA=") + HttpUtility.HtmlEncode(row[a.i("aQBzAEQAYQB0AGUA")].ToString()) + a.i("PABCAFIAPgA8AEIAUgA+AA==");
        }
        return str;
    }

    /// <summary>
    /// Doubles every single quote so the value can sit inside a quoted SQL literal: "O'Neil"
    /// becomes "O''Neil", and null stays null.
    /// </summary>
    private static string EscapeSqlText(string value) {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Wraps the escaped value in single quotes: "a'b" becomes "'a''b'", and null becomes "''"
    /// because concatenation treats null as empty.
    /// </summary>
    private static string QuoteSqlText(string value) {
        return "'" + EscapeSqlText(value) + "'";
    }
}
}
