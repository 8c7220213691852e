// Stand-in for the data types of the Google.Apis.YouTube.v3 library: the members that the program
// reads, filled from the API's JSON, and the types that it names for DataContractSerializer.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Google.Apis.YouTube.v3.Data
{
    /// <summary>
    /// The library's SearchListResponse also has NextPageToken, PrevPageToken, ETag and Kind; only
    /// Items and PageInfo exist here.
    /// </summary>
    public class SearchListResponse
    {
        public virtual IList<SearchResult> Items { get; set; }
        public virtual PageInfo PageInfo { get; set; }
    }

    public class PageInfo
    {
        /// <summary>
        /// The library's PageInfo also has ResultsPerPage.
        /// </summary>
        public virtual int? TotalResults { get; set; }
    }

    public class SearchResult
    {
        public virtual ResourceId Id { get; set; }
        public virtual SearchResultSnippet Snippet { get; set; }
    }

    public class ResourceId
    {
        public virtual string VideoId { get; set; }
    }

    public class SearchResultSnippet
    {
        public virtual string Title { get; set; }
        public virtual DateTime? PublishedAt { get; set; }
        public virtual ThumbnailDetails Thumbnails { get; set; }
    }

    public class VideoListResponse
    {
        public virtual IList<Video> Items { get; set; }
    }

    public class Video
    {
        public virtual string Id { get; set; }
        public virtual VideoSnippet Snippet { get; set; }
    }

    public class VideoSnippet
    {
        public virtual string Title { get; set; }
        public virtual DateTime? PublishedAt { get; set; }
        public virtual string ChannelId { get; set; }
        public virtual string ChannelTitle { get; set; }
        public virtual ThumbnailDetails Thumbnails { get; set; }
    }

    public class ThumbnailDetails
    {
        [JsonProperty("default")]
        public virtual Thumbnail Default__ { get; set; }
    }

    public class Thumbnail
    {
        public virtual string Url { get; set; }
    }

    public class AccessPolicy { }
    public class ContentRating { }
    public class File { }
    public class GeoPoint { }
    public class VideoAgeGating { }
    public class VideoContentDetails { }
    public class VideoContentDetailsRegionRestriction { }
    public class VideoFileDetails { }
    public class VideoFileDetailsAudioStream { }
    public class VideoFileDetailsVideoStream { }
    public class VideoLiveStreamingDetails { }
    public class VideoLocalization { }
    public class VideoMonetizationDetails { }
    public class VideoPlayer { }
    public class VideoProcessingDetails { }
    public class VideoProcessingDetailsProcessingProgress { }
    public class VideoProjectDetails { }
    public class VideoRecordingDetails { }
    /// <summary>
    /// Empty here; the library's VideoStatistics holds the view, like and comment counts.
    /// </summary>
    public class VideoStatistics { }
    public class VideoStatus { }
    public class VideoSuggestions { }
    public class VideoSuggestionsTagSuggestion { }
    public class VideoTopicDetails { }
}
