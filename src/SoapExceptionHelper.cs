using System.Web.Services.Protocols;

namespace SoapExceptionHelper
{
    /// <summary>
    /// 取出 SoapException 中服务器自己的信息
    /// </summary>
    public class SoapExceptionInfo
    {
        public SoapExceptionInfo(SoapException ex)
        {
            ErrorMessage = ex.Message;
        }

        public string ErrorMessage { get; private set; }
    }
}
