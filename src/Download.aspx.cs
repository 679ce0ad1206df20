using System;
using System.Web;

/// <summary>
/// Download.aspx?DataExchangeKind=K&amp;FileName=F, which the export pages link to: sends package F
/// of the Data folder of kind K as an attachment; a name that is not in that folder gets a 404.
/// </summary>
public class Download : IHttpHandler
{
    public bool IsReusable
    {
        get { return true; }
    }

    public void ProcessRequest(HttpContext context)
    {
        DataExchangeKind kind;
        string fileName = context.Request.QueryString["FileName"];
        string path = Enum.TryParse(context.Request.QueryString["DataExchangeKind"], out kind) ? DataPackage.Find(kind, fileName) : null;
        if (path == null)
        {
            throw new HttpException(404, "文件不存在：" + fileName);
        }
        context.Response.ContentType = "application/octet-stream";
        context.Response.AddHeader("Content-Disposition", "attachment; filename=" + HttpUtility.UrlPathEncode(fileName));
        context.Response.TransmitFile(path);
    }
}
