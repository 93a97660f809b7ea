// Stand-in for Google.Apis.Calendar.v3 (the Calendar API v3 client, not served): the service and the two
// list requests FrmScheduleManager makes. Requests go through the served Google.Apis runtime
// (ClientServiceRequest), which sends them over the service's authorized HttpClient and parses the JSON.
using System;
using System.Collections.Generic;
using Google.Apis.Discovery;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Util;

namespace Google.Apis.Calendar.v3
{
    public class CalendarService : BaseClientService
    {
        public CalendarService(Initializer initializer) : base(initializer)
        {
            Events = new EventsResource(this);
            CalendarList = new CalendarListResource(this);
        }

        public override string Name => "calendar";
        public override string BaseUri => BaseUriOverride ?? "https://www.googleapis.com/calendar/v3/";
        public override string BasePath => "calendar/v3/";
        public override IList<string> Features => new string[0];

        public virtual EventsResource Events { get; }
        public virtual CalendarListResource CalendarList { get; }

        public class Scope
        {
            public static string Calendar = "https://www.googleapis.com/auth/calendar";
        }
    }

    public abstract class CalendarBaseServiceRequest<TResponse> : ClientServiceRequest<TResponse>
    {
        protected CalendarBaseServiceRequest(IClientService service) : base(service)
        {
        }
    }

    public class CalendarListResource
    {
        private readonly IClientService service;

        public CalendarListResource(IClientService service)
        {
            this.service = service;
        }

        public virtual ListRequest List()
        {
            return new ListRequest(service);
        }

        /// <summary>
        /// Takes no query parameters, unlike the client library's request, which also offers paging
        /// and filter options such as pageToken.
        /// </summary>
        public class ListRequest : CalendarBaseServiceRequest<Data.CalendarList>
        {
            public ListRequest(IClientService service) : base(service)
            {
                InitParameters();
            }

            public override string MethodName => "list";
            public override string HttpMethod => "GET";
            public override string RestPath => "users/me/calendarList";
        }
    }

    public class EventsResource
    {
        private readonly IClientService service;

        public EventsResource(IClientService service)
        {
            this.service = service;
        }

        public virtual ListRequest List(string calendarId)
        {
            return new ListRequest(service, calendarId);
        }

        /// <summary>
        /// Offers only these four parameters; the library's request also has pageToken, maxResults,
        /// orderBy and others, so here a caller can't ask for the next page of events.
        /// </summary>
        public class ListRequest : CalendarBaseServiceRequest<Data.Events>
        {
            public ListRequest(IClientService service, string calendarId) : base(service)
            {
                CalendarId = calendarId;
                InitParameters();
            }

            [RequestParameter("calendarId", RequestParameterType.Path)]
            public virtual string CalendarId { get; private set; }

            [RequestParameter("timeMin", RequestParameterType.Query)]
            public virtual DateTime? TimeMin { get; set; }

            [RequestParameter("timeMax", RequestParameterType.Query)]
            public virtual DateTime? TimeMax { get; set; }

            [RequestParameter("singleEvents", RequestParameterType.Query)]
            public virtual bool? SingleEvents { get; set; }

            public override string MethodName => "list";
            public override string HttpMethod => "GET";
            public override string RestPath => "calendars/{calendarId}/events";

            protected override void InitParameters()
            {
                base.InitParameters();
                RequestParameters.Add("calendarId", new Parameter { Name = "calendarId", IsRequired = true, ParameterType = "path" });
                RequestParameters.Add("timeMin", new Parameter { Name = "timeMin", IsRequired = false, ParameterType = "query" });
                RequestParameters.Add("timeMax", new Parameter { Name = "timeMax", IsRequired = false, ParameterType = "query" });
                RequestParameters.Add("singleEvents", new Parameter { Name = "singleEvents", IsRequired = false, ParameterType = "query" });
            }
        }
    }
}
