/*
 * Reduces a SoapException's message to the server's own text. It keeps what follows the last "--->
 * ", drops everything up to the first ": " after that, and cuts at the first indented "at" line.
 * For example, "...request. ---> System.Exception: No rows" plus a stack line gives "No rows".
 */
using System.Text.RegularExpressions;
using System.Web.Services.Protocols;

namespace SoapExceptionHelper
{
    /// <summary>
    /// 取出 SoapException 中服务器自己的信息：去掉 SOAP 的外包文字与堆栈
    /// </summary>
    public class SoapExceptionInfo
    {
        public SoapExceptionInfo(SoapException ex)
        {
            string msg = ex.Message;
            int inner = msg.LastIndexOf("---> ");
            if (inner >= 0)
            {
                msg = msg.Substring(inner + 5);
                msg = msg.Substring(msg.IndexOf(": ") + 2);
            }
            Match stack = Regex.Match(msg, @"\r?\n\s+at ");
            ErrorMessage = (stack.Success ? msg.Substring(0, stack.Index) : msg).Trim();
        }

        public string ErrorMessage { get; private set; }
    }
}
