namespace Rennerio.API.Framework.Push
{
    /// <summary>
    /// The body of a Firebase (FCM legacy HTTP) push: the device token or topic it goes to and the
    /// notification shown. The property names are the JSON field names FCM reads.
    /// </summary>
    public class MessageNotification
    {
        public MessageNotification(string to, Notification notification)
        {
            this.to = to;
            this.notification = notification;
        }

        public string to { get; set; }
        public Notification notification { get; set; }
    }

    public class Notification
    {
        public Notification(string title, string body)
        {
            this.title = title;
            this.body = body;
        }

        public string title { get; set; }
        public string body { get; set; }
    }
}
