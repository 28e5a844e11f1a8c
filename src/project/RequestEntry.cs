using System.Collections.Generic;

namespace HelloWorldApplication
{
    /// <summary>
    /// Plain data holder whose properties all start null. Headers and Properties must be set before
    /// HeaderHandle uses them, and Mutipagepost may set Method to POST.
    /// </summary>
    public class RequestEntry
    {
        /// <summary>
        /// 请求头
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// 请求属性
        /// </summary>
        public Dictionary<string, string> Properties { get; set; }

        /// <summary>
        /// 请求方法(POST,GET)
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// 请求地址
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 上个请求页面
        /// </summary>
        public string Referer { get; set; }

        /// <summary>
        /// Post的数据
        /// </summary>
        public string PostData { get; set; }

        /// <summary>
        /// 数据编码
        /// </summary>
        public string Encoding { get; set; }
    }

}
