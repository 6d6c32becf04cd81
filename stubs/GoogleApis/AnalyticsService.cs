// Stand-in for the Google Analytics v3 service of the old Google API client (outside library, not
// to be had here): the management/segments and data/ga calls of the Analytics v3 REST API.
using System.Collections.Generic;
using Google.Apis.Analytics.v3.Data;
using Google.Apis.Services;

namespace Google.Apis.Analytics.v3
{
    public class AnalyticsService : BaseClientService
    {
        public AnalyticsService(Initializer initializer)
            : base(initializer)
        {
            Management = new ManagementResource(this);
            Data = new DataResource(this);
        }

        public ManagementResource Management { get; private set; }

        public DataResource Data { get; private set; }
    }

    public class ManagementResource
    {
        public ManagementResource(AnalyticsService service)
        {
            Segments = new SegmentsResource(service);
        }

        public SegmentsResource Segments { get; private set; }

        public class SegmentsResource
        {
            private readonly AnalyticsService _Service;

            public SegmentsResource(AnalyticsService service)
            {
                _Service = service;
            }

            /// <summary>
            /// The segments the signed-in user can use.
            /// </summary>
            public ListRequest List()
            {
                return new ListRequest(_Service);
            }

            public class ListRequest
            {
                private readonly AnalyticsService _Service;

                public ListRequest(AnalyticsService service)
                {
                    _Service = service;
                }

                public Segments Execute()
                {
                    return _Service.Get<Segments>("analytics/v3/management/segments", new KeyValuePair<string, object>[0]);
                }
            }
        }
    }

    public class DataResource
    {
        public DataResource(AnalyticsService service)
        {
            Ga = new GaResource(service);
        }

        public GaResource Ga { get; private set; }

        public class GaResource
        {
            private readonly AnalyticsService _Service;

            public GaResource(AnalyticsService service)
            {
                _Service = service;
            }

            /// <summary>
            /// A report of the metrics ("ga:visits,...") for the profile ("ga:12345") between two
            /// dates (yyyy-MM-dd); the request's other settings narrow it before Execute.
            /// </summary>
            public GetRequest Get(string ids, string startDate, string endDate, string metrics)
            {
                return new GetRequest(_Service, ids, startDate, endDate, metrics);
            }

            public class GetRequest
            {
                private readonly AnalyticsService _Service;

                public GetRequest(AnalyticsService service, string ids, string startDate, string endDate, string metrics)
                {
                    _Service = service;
                    Ids = ids;
                    StartDate = startDate;
                    EndDate = endDate;
                    Metrics = metrics;
                }

                public string Ids { get; private set; }

                public string StartDate { get; private set; }

                public string EndDate { get; private set; }

                public string Metrics { get; private set; }

                public string Dimensions { get; set; }

                public string Filters { get; set; }

                public string Segment { get; set; }

                public string Sort { get; set; }

                public int? MaxResults { get; set; }

                public GaData Execute()
                {
                    return _Service.Get<GaData>("analytics/v3/data/ga", new Dictionary<string, object>
                    {
                        { "ids", Ids },
                        { "start-date", StartDate },
                        { "end-date", EndDate },
                        { "metrics", Metrics },
                        { "dimensions", Dimensions },
                        { "filters", Filters },
                        { "segment", Segment },
                        { "sort", Sort },
                        { "max-results", MaxResults }
                    });
                }
            }
        }
    }
}
