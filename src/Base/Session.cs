/*
 * Process-wide key/value store. GetSession always returns the same instance, Add overwrites any
 * earlier value, and an absent key reads as null.
 */
using System.Collections;

namespace Base
{
    /// <summary>
    /// 程序唯一的会话，保存登录后的帐号、权限、线路等
    /// </summary>
    public class Session
    {
        private static readonly Session session = new Session();
        private readonly Hashtable values = new Hashtable();

        public static Session GetSession()
        {
            return session;
        }

        public void Add(string key, object value)
        {
            values[key] = value;
        }

        public object this[string key]
        {
            get { return values[key]; }
        }
    }
}
