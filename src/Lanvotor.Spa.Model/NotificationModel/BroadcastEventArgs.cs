using System;

namespace Lanvotor.Spa.Model.NotificationModel
{
    /// <summary>广播的内容（即时订单收到的分店编号）。</summary>
    public class BroadcastEventArgs : EventArgs
    {
        public string Message { get; set; }
    }
}
