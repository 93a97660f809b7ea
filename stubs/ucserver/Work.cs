// Stand-in for the UC server: iSMS notes, schedules, tasks, conference rooms, address books and mobile SMS.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace ucserver
{
    public class Book
    {
        public string Owner;
        public Dictionary<string, string> Fields = new Dictionary<string, string>();
        public string this[string field] { get { string v; return Fields.TryGetValue(field, out v) ? v : ""; } }
    }

    public partial class Server
    {
        public static readonly string[] BookFields = { "Key", "Name", "Position", "Company", "OrganizerName", "Mobile", "Office", "Fax", "Home", "Email", "OfficeAddr", "HomeAddr", "Desc" };
        public readonly List<Book> Books = new List<Book>();

        private void RegisterWork()
        {
        }

        public object WebWork(HttpListenerRequest request, string[] path, byte[] body)
        {
            return null;
        }
    }
}
