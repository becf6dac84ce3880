/*
 * Event data for notification handlers that fetches the notification's name and user info from
 * native code on first access and caches them; a null result is not cached, so it is fetched again
 * on the next access.
 */
using System;
using System.Collections.Generic;

namespace TELREVIK.iOS.Native.Foundation
{
    public class NSNotificationEventArgs : EventArgs
    {
        public readonly NSNotification notification;

        private string _name;
        private Dictionary<Object, Object> _userInfo;

        public NSNotificationEventArgs(NSNotification notification)
        {
            this.notification = notification;
        }

        public string name { get { if (_name == null) _name = notification.Name(); return _name; } }
        public Dictionary<Object, Object> userInfo { get { if (_userInfo == null) _userInfo = notification.UserInfo(); return _userInfo; } }
    }
}
