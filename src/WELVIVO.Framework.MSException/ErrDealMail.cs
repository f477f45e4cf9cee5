/*
 * Sends the formatted error as an email over SMTP. The sender, recipient, subject, host and
 * password all come from the static ExMsg settings, and the body comes from the inherited Fmt.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Mail;

namespace WELVIVO.Framework.MSException
{
    public class ErrDealMail : ErrDeal//异常处理邮件类
    {
        /// <summary>
        /// Returns 0 once Send completes and -1 on any exception. This includes empty or malformed
        /// From/To addresses, which the MailMessage constructor rejects.
        /// </summary>
        public override int DealError()
        {
            try
            {
                MailMessage oMailMessage = new MailMessage(ExMsg.From, ExMsg.To);//初始化由发送方，接收方组成的邮件
                oMailMessage.Subject = ExMsg.Subject;
                // Encoding.Default is the system's default code page on .NET Framework, so the
                // subject encoding depends on the machine, while the body uses ExMsg.BodyEncoding.
                oMailMessage.SubjectEncoding = Encoding.Default;
                oMailMessage.BodyEncoding = ExMsg.BodyEncoding;
                //发送邮件内容
                oMailMessage.Body = Fmt.Format();
                
                SmtpClient oSmtpClient = new SmtpClient(ExMsg.SMTPHost);//初始化邮件发送服务器
                oSmtpClient.UseDefaultCredentials = false;
                // The sender address doubles as the SMTP user name, paired with ExMsg.SendMailPWD.
                oSmtpClient.Credentials = new NetworkCredential(ExMsg.From, ExMsg.SendMailPWD);
                oSmtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                oSmtpClient.Send(oMailMessage);//发送邮件
                return 0;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Same steps, but the body comes from Fmt.Format(e).
        /// </summary>
        public override int DealError(Exception e)
        {
            try
            {
                MailMessage oMailMessage = new MailMessage(ExMsg.From, ExMsg.To);//初始化由发送方，接收方组成的邮件
                oMailMessage.SubjectEncoding = Encoding.Default;
                oMailMessage.Subject = ExMsg.Subject;
                oMailMessage.BodyEncoding = ExMsg.BodyEncoding;
                //发送邮件内容
                oMailMessage.Body = Fmt.Format(e);

                SmtpClient oSmtpClient = new SmtpClient(ExMsg.SMTPHost);//初始化邮件发送服务器
                oSmtpClient.UseDefaultCredentials = false;
                oSmtpClient.Credentials = new NetworkCredential(ExMsg.From, ExMsg.SendMailPWD);
                oSmtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                oSmtpClient.Send(oMailMessage);//发送邮件
                return 0;
            }
            catch
            {
                return -1;
            }
        }
    }
}
