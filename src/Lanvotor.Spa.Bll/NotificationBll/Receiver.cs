/*
 * Lets any number of objects subscribe to text messages that arrive on a local UDP port. Adding
 * the first handler starts one background thread, which receives datagrams forever. It decodes
 * each one as UTF-8 and calls the handlers of every registered Receiver on that thread. The static
 * list of receivers is shared by all instances and locked during changes. A Receiver stays listed
 * while it has at least one handler.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Lanvotor.Spa.Model.NotificationModel;

namespace Lanvotor.Spa.Bll.NotificationBll
{
    /// <summary>
    /// 广播接收：在本机回环地址、App.config 的 "广播端口" 上收 UDP 报文，
    /// 以报文文本（分店编号）通知每个订阅者。全程序共用一个监听线程。
    /// </summary>
    public class Receiver
    {
        /// <summary>
        /// This list is also the lock for registration and for the listener's snapshot.
        /// </summary>
        private static readonly List<Receiver> m_Receivers = new List<Receiver>();
        /// <summary>
        /// Set by Listen and never cleared, so the listener thread is started at most once.
        /// </summary>
        private static Thread m_ListenThread;
        private BroadcastEventHandler m_Handler;

        public event BroadcastEventHandler BroadcastEventHandler
        {
            add
            {
                lock (m_Receivers)
                {
                    m_Handler += value;
                    if (!m_Receivers.Contains(this)) m_Receivers.Add(this);
                    // This runs under the lock, so two first subscribers cannot both start a
                    // listener. If binding the port fails, the exception leaves the add after the
                    // handler was already stored.
                    if (m_ListenThread == null) Listen();
                }
            }
            remove
            {
                lock (m_Receivers)
                {
                    m_Handler -= value;
                    // Removing the last handler takes this receiver off the list; the thread and
                    // socket keep running.
                    if (m_Handler == null) m_Receivers.Remove(this);
                }
            }
        }

        private static void Listen()
        {
            // The socket binds only to the loopback address, so only datagrams sent from this
            // machine arrive. A missing or non-numeric 广播端口 setting throws here.
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, int.Parse(ConfigurationManager.AppSettings["广播端口"])));
            m_ListenThread = new Thread(() =>
            {
                while (true)
                {
                    IPEndPoint from = null;
                    // Receive blocks until a datagram arrives. The sender's address is not used.
                    BroadcastEventArgs args = new BroadcastEventArgs { Message = Encoding.UTF8.GetString(udp.Receive(ref from)) };
                    Receiver[] receivers;
                    // Handlers run outside the lock on a copy, so a handler can subscribe or
                    // unsubscribe while it is being called.
                    lock (m_Receivers) receivers = m_Receivers.ToArray();
                    foreach (Receiver receiver in receivers)
                    {
                        BroadcastEventHandler handler = receiver.m_Handler;
                        // Handlers are called on the listener thread, not on the subscriber's own
                        // thread.
                        if (handler != null) handler(receiver, args);
                    }
                }
            });
            m_ListenThread.Name = "Receiver";
            // A background thread does not keep the process alive when it exits.
            m_ListenThread.IsBackground = true;
            m_ListenThread.Start();
        }
    }
}
