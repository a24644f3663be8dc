// Stand-in for Unity's engine (UnityEngine): WWW over http, file:// and plain paths.
// Not Unity's code.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        private static readonly HttpClient s_http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        private readonly Task<byte[]> m_task;

        public string url { get; private set; }

        public WWW(string url)
        {
            this.url = url;
            m_task = Fetch(url);
        }

        private static Task<byte[]> Fetch(string url)
        {
            if (url.StartsWith("http://") || url.StartsWith("https://")) return s_http.GetByteArrayAsync(url);
            string path = url.StartsWith("file://") ? url.Substring("file://".Length) : url;
            if (url.StartsWith("file:///") && path.Length > 2 && path[2] == ':') path = path.Substring(1);
            return Task.Run(() => File.ReadAllBytes(path));
        }

        public bool isDone
        {
            get { return m_task.IsCompleted; }
        }

        public float progress
        {
            get { return isDone ? 1f : 0f; }
        }

        public string error
        {
            get
            {
                if (!m_task.IsCompleted) return null;
                return m_task.IsFaulted ? m_task.Exception.GetBaseException().Message : null;
            }
        }

        public byte[] bytes
        {
            get { return m_task.IsCompleted && !m_task.IsFaulted ? m_task.Result : null; }
        }

        public string text
        {
            get { return bytes == null ? null : Encoding.UTF8.GetString(bytes); }
        }
    }
}
