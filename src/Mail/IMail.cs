namespace IBusiness.Mail
{
    /// <summary>
    /// mailTo is params, so one address or many can be passed; the outcome comes back as a bool.
    /// </summary>
    public interface IMail
    {
        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="siteMark">站点编号</param>
        /// <param name="title">标题</param>
        /// <param name="context">内容</param>
        /// <param name="isHtml">是否为HTML格式</param>
        /// <param name="mailTo">收件人邮箱</param>
        bool SentMail(string siteMark, string title, string context, bool isHtml, params string[] mailTo);

    }
}
