// Stand-in for the Google.Apis.YouTube.v3 library, which no registry here serves: the service,
// its search.list and videos.list requests, and the data types that the program uses. The requests
// go through Google.Apis's own request classes to the server named by the environment variable
// YOUTUBE_STANDIN_URL (the stand-in server in stubs/YouTubeStandIn) when it is set, else to the
// YouTube Data API.
using System;
using System.Collections.Generic;
using Google.Apis.Discovery;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Util;

namespace Google.Apis.YouTube.v3
{
    public class YouTubeService : BaseClientService
    {
        public YouTubeService(Initializer initializer) : base(initializer)
        {
            // Only the search and videos resources exist here; the library's service also builds
            // channels, playlists, subscriptions and others.
            Search = new SearchResource(this);
            Videos = new VideosResource(this);
        }

        public virtual SearchResource Search { get; }

        public virtual VideosResource Videos { get; }

        public override string Name { get { return "youtube"; } }

        public override string BaseUri
        {
            // The host comes from an environment variable when it is set, while the library's
            // BaseUri is a fixed address.
            get { return (Environment.GetEnvironmentVariable("YOUTUBE_STANDIN_URL") ?? "https://www.googleapis.com/") + BasePath; }
        }

        public override string BasePath { get { return "youtube/v3/"; } }

        public override string BatchUri { get { return BaseUri + "batch"; } }

        public override string BatchPath { get { return BasePath + "batch"; } }

        public override IList<string> Features { get { return new string[0]; } }
    }

    /// <summary>
    /// A GET request to RestPath whose properties marked with RequestParameter go into the query.
    /// </summary>
    public abstract class YouTubeListRequest<TResponse> : ClientServiceRequest<TResponse>
    {
        protected YouTubeListRequest(IClientService service, string part) : base(service)
        {
            Part = part;
            InitParameters();
        }

        [RequestParameter("part", RequestParameterType.Query)]
        public virtual string Part { get; private set; }

        [RequestParameter("regionCode", RequestParameterType.Query)]
        public virtual string RegionCode { get; set; }

        [RequestParameter("maxResults", RequestParameterType.Query)]
        public virtual long? MaxResults { get; set; }

        public override string MethodName { get { return "list"; } }

        public override string HttpMethod { get { return "GET"; } }

        protected override void InitParameters()
        {
            base.InitParameters();
            foreach (var property in GetType().GetProperties())
            {
                var attribute = (RequestParameterAttribute)Attribute.GetCustomAttribute(property, typeof(RequestParameterAttribute));
                if (attribute != null)
                {
                    RequestParameters.Add(attribute.Name, new Parameter { Name = attribute.Name, IsRequired = attribute.Name == "part", ParameterType = "query" });
                }
            }
        }
    }

    public class SearchResource
    {
        private readonly IClientService service;

        public SearchResource(IClientService service)
        {
            this.service = service;
        }

        public virtual ListRequest List(string part)
        {
            return new ListRequest(service, part);
        }

        public class ListRequest : YouTubeListRequest<Data.SearchListResponse>
        {
            public ListRequest(IClientService service, string part) : base(service, part)
            {
            }

            [RequestParameter("channelId", RequestParameterType.Query)]
            public virtual string ChannelId { get; set; }

            [RequestParameter("order", RequestParameterType.Query)]
            public virtual OrderEnum? Order { get; set; }

            [RequestParameter("pageToken", RequestParameterType.Query)]
            public virtual string PageToken { get; set; }

            [RequestParameter("publishedBefore", RequestParameterType.Query)]
            public virtual DateTime? PublishedBefore { get; set; }

            [RequestParameter("safeSearch", RequestParameterType.Query)]
            public virtual SafeSearchEnum? SafeSearch { get; set; }

            [RequestParameter("type", RequestParameterType.Query)]
            public virtual string Type { get; set; }

            [RequestParameter("videoDefinition", RequestParameterType.Query)]
            public virtual VideoDefinitionEnum? VideoDefinition { get; set; }

            [RequestParameter("videoDuration", RequestParameterType.Query)]
            public virtual VideoDurationEnum? VideoDuration { get; set; }

            [RequestParameter("videoType", RequestParameterType.Query)]
            public virtual VideoTypeEnum? VideoType { get; set; }

            public override string RestPath { get { return "search"; } }

            public enum OrderEnum
            {
                /// <summary>
                /// OrderEnum holds only Date here; the library's also has Rating, Relevance, Title,
                /// VideoCount and ViewCount.
                /// </summary>
                [StringValue("date")]
                Date,
            }

            public enum SafeSearchEnum
            {
                /// <summary>
                /// The library's SafeSearchEnum also has Moderate and Strict.
                /// </summary>
                [StringValue("none")]
                None,
            }

            public enum VideoDefinitionEnum
            {
                /// <summary>
                /// The library's VideoDefinitionEnum also has High and Standard.
                /// </summary>
                [StringValue("any")]
                Any,
            }

            public enum VideoDurationEnum
            {
                /// <summary>
                /// The library's VideoDurationEnum also has Long__, Medium and Short__.
                /// </summary>
                [StringValue("any")]
                Any,
            }

            public enum VideoTypeEnum
            {
                /// <summary>
                /// The library's VideoTypeEnum also has Episode and Movie.
                /// </summary>
                [StringValue("any")]
                Any,
            }
        }
    }

    public class VideosResource
    {
        private readonly IClientService service;

        public VideosResource(IClientService service)
        {
            this.service = service;
        }

        public virtual ListRequest List(string part)
        {
            return new ListRequest(service, part);
        }

        public class ListRequest : YouTubeListRequest<Data.VideoListResponse>
        {
            public ListRequest(IClientService service, string part) : base(service, part)
            {
            }

            [RequestParameter("id", RequestParameterType.Query)]
            public virtual string Id { get; set; }

            public override string RestPath { get { return "videos"; } }
        }
    }
}
