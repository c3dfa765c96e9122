/*
 * Contract to send mail with an optional attachment URL that defaults to empty, or to send HTML
 * mail.
 */
namespace Velrivel.Views.Interfaces
{
  public interface ISendMail
  {
    void Send(string to, string defaultTitle, string defaultBody, string attachmentUrl = "");
    void SendHtmlMail(string to, string title, string body);
  }
}
