/*
 * Read-only notice record in which every field keeps the string it was given, except the date.
 */
using System;

namespace CMUC.Common.Model
{
    /// <summary>
    /// 공지사항 한 건
    /// </summary>
    public class Notice
    {
        public string Id { get; private set; }

        public string Subject { get; private set; }

        public string Content { get; private set; }

        public DateTime? Date { get; private set; }

        public string Read { get; private set; }

        public Notice(string id, string subject, string content, string datetime, string read)
        {
            Id = id;
            Subject = subject;
            Content = content;
            DateTime date;
            // TryParse uses the current culture; null, empty or unparsable text gives a null Date
            // instead of an exception.
            Date = DateTime.TryParse(datetime, out date) ? date : (DateTime?)null;
            Read = read;
        }
    }
}
