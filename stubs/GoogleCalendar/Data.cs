// Stand-in for Google.Apis.Calendar.v3.Data (the Calendar API v3 resources, not served): the fields
// FrmScheduleManager reads, named as the API's JSON names them.
using System;
using System.Collections.Generic;
using Google.Apis.Requests;
using Newtonsoft.Json;

namespace Google.Apis.Calendar.v3.Data
{
    /// <summary>
    /// Reads no nextPageToken, unlike the library's class, so only the entries of the first page
    /// reach the caller.
    /// </summary>
    public class CalendarList : IDirectResponseSchema
    {
        [JsonProperty("items")] public virtual IList<CalendarListEntry> Items { get; set; }
        public virtual string ETag { get; set; }
    }

    public class CalendarListEntry
    {
        [JsonProperty("id")] public virtual string Id { get; set; }
        [JsonProperty("primary")] public virtual bool? Primary { get; set; }
        [JsonProperty("summary")] public virtual string Summary { get; set; }
    }

    /// <summary>
    /// As with CalendarList, nextPageToken is not read, so events past the first page go unseen.
    /// </summary>
    public class Events : IDirectResponseSchema
    {
        [JsonProperty("items")] public virtual IList<Event> Items { get; set; }
        public virtual string ETag { get; set; }
    }

    public class Event
    {
        [JsonProperty("id")] public virtual string Id { get; set; }
        [JsonProperty("summary")] public virtual string Summary { get; set; }
        [JsonProperty("description")] public virtual string Description { get; set; }
        [JsonProperty("location")] public virtual string Location { get; set; }
        [JsonProperty("transparency")] public virtual string Transparency { get; set; }
        [JsonProperty("start")] public virtual EventDateTime Start { get; set; }
        [JsonProperty("end")] public virtual EventDateTime End { get; set; }
        [JsonProperty("creator")] public virtual CreatorData Creator { get; set; }
        [JsonProperty("attendees")] public virtual IList<EventAttendee> Attendees { get; set; }
        [JsonProperty("reminders")] public virtual RemindersData Reminders { get; set; }

        public class CreatorData
        {
            [JsonProperty("displayName")] public virtual string DisplayName { get; set; }
            [JsonProperty("email")] public virtual string Email { get; set; }
        }

        public class RemindersData
        {
            [JsonProperty("useDefault")] public virtual bool? UseDefault { get; set; }
            [JsonProperty("overrides")] public virtual IList<EventReminder> Overrides { get; set; }
        }
    }

    public class EventDateTime
    {
        [JsonProperty("date")] public virtual string Date { get; set; }
        [JsonProperty("dateTime")] public virtual DateTime? DateTime { get; set; }
    }

    public class EventAttendee
    {
        [JsonProperty("displayName")] public virtual string DisplayName { get; set; }
        [JsonProperty("email")] public virtual string Email { get; set; }
    }

    public class EventReminder
    {
        [JsonProperty("method")] public virtual string Method { get; set; }
        [JsonProperty("minutes")] public virtual int? Minutes { get; set; }
    }
}
