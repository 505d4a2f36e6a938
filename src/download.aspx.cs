/*
 * Sends the user's Report.zip as a binary attachment when the page loads, then deletes that user's
 * whole folder and ends the response, so each report can be downloaded only once.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

public class Download : System.Web.UI.Page
{
    protected HtmlForm form1;

    /// <summary>
    /// 加载下载页面
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        string path = GlobalParam.glo_User_Virtual_Path + "\\Report.zip";
        download(path);
    }
    /// <summary>
    /// 下载压缩包
    /// </summary>
    protected void download(string filePath)
    {
        FileInfo finfo = new FileInfo(filePath);
        Response.Clear();
        Response.ClearContent();
        Response.AddHeader("Content-Disposition", "attachment;filename=Report.zip");
        // The size comes from FileInfo.Length; if Report.zip is missing, this line throws before
        // any content is written.
        Response.AddHeader("Content-Length", finfo.Length.ToString());
        Response.AddHeader("Content-Transfer-Encoding", "binary");
        Response.ContentType = "application/octet-stream";
        Response.ContentEncoding = System.Text.Encoding.GetEncoding("gb2312");
        Response.WriteFile(finfo.FullName);
        Response.Flush();
        // The folder is removed only after Flush has sent the file, and the delete is recursive.
        if (Directory.Exists(GlobalParam.glo_User_Virtual_Path))
        {
            Directory.Delete(GlobalParam.glo_User_Virtual_Path, true);
        }
        // Ending the response stops any further page processing.
        Response.End();
    }
}
