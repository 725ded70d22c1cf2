using Lanvotor.Spa.Model.NotificationModel;

namespace Lanvotor.Spa.Bll.NotificationBll
{
    /// <summary>收到广播。</summary>
    public delegate void BroadcastEventHandler(object sender, BroadcastEventArgs submitArgs);
}
